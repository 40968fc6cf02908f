/*
 * Packs four permission flags, create, read, update and delete, into the low four bits of a byte
 * and back. The byte constructor decodes each bit on its own, and ToByte encodes them in the same
 * positions, so a round trip keeps the low four bits and drops any higher ones.
 */
#region

using System.ServiceModel.Activation;
using System.Web;
using GaldaRex.Gpl;
using GaldaRex.Mvc.Gpl;

#endregion

namespace GaldaRex.Model.Extensions
{
	public class CRUD
	{
		private const byte VALUECREATE = 1;
		private const byte VALUEREAD = 2;
		private const byte VALUEUPDATE = 4;
		private const byte VALUEDELETE = 8;

		public bool Create { get; set; }
		public bool Read { get; set; }
		public bool Update { get; set; }
		public bool Delete { get; set; }

		public CRUD()
		{
			this.Create = false;
			this.Read = false;
			this.Update = false;
			this.Delete = false;
		}

		public CRUD(byte value)
		{
			// For example, value 5 (binary 0101) gives Create and Update true and Read and Delete
			// false.
			this.Create = ((value & VALUECREATE) == VALUECREATE);
			this.Read = ((value & VALUEREAD) == VALUEREAD);
			this.Update = ((value & VALUEUPDATE) == VALUEUPDATE);
			this.Delete = ((value & VALUEDELETE) == VALUEDELETE);
		}

		public byte ToByte()
		{
			return (byte)((Create ? VALUECREATE : 0) |
				(Read ? VALUEREAD : 0) |
				(Update ? VALUEUPDATE : 0) |
				(Delete ? VALUEDELETE : 0));
		}
	}

}
