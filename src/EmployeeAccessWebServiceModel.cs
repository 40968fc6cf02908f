/*
 * Bundles employee access groups, ACCO records and Pos_id values; the constructor creates only the
 * group list, empty.
 */
using System.Collections.Generic;

namespace GaldaRex.Model
{
	public class EmployeeAccessWebServiceModel
	{
		public EmployeeAccessWebServiceModel()
		{
			EmployeeAccessGroups = new List<EMPLOYEEACCESSGROUP>();
		}

		public List<EMPLOYEEACCESSGROUP> EmployeeAccessGroups { get; set; }
		public ACCO[] AvailableAccos { get; set; }
		public List<int>   Pos_ids { get; set; }
	}
}
