/*
 * Holds the catering-printer setting for a register, with Register_id acting both as this entity's
 * key and as the link to its REGISTER in a one-to-one association. FixupREGISTER and the
 * Register_id setter keep the REGISTER reference and Register_id in step. While ModelFillCompleted
 * is false, each primitive setter marks its _filled flag.
 */
using System;
using System.Data.Entity;
using System.Data.Services.Common;
using System.Web;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GaldaRex.Model
{
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Register_id")]
    public class REGISTERARTICLE : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Named values for the stored CateringPrinter byte, used through CateringPrinter_t.
        /// </summary>
        public enum CateringPrinterEnum
        {
            Undefined = 0,
            Kitchen = 1,
            Bar = 2
        };

        /// <summary>
        /// Typed view of CateringPrinter. The casts do not validate, so a stored byte of 5 reads
        /// back as (CateringPrinterEnum)5 rather than failing, and setting Bar stores 2.
        /// </summary>
        [NotMapped]
        public CateringPrinterEnum CateringPrinter_t
        {
            get { return (CateringPrinterEnum)CateringPrinter; }
            set { CateringPrinter = (byte)value; }
        }

        [DataMember(Order=1)] public bool ModelFillCompleted { get; set; }
        private int _register_id;
        [DataMember(Order=2),Required]
        public int Register_id
        {
            get {return _register_id;}
            set 
            { 
                // Acts only on a changed value. A REGISTER whose id differs is dropped, and
                // through FixupREGISTER this object is detached from it.
                if (_register_id != value)
                {
                    if (REGISTER != null && REGISTER.Register_id != value)
                    {
                        REGISTER = null;
                    }
                    _register_id = value;
                    if (!ModelFillCompleted)
                        Register_id_filled = true;
                }
            }
        }
        [DataMember(Order=3)] public bool Register_id_filled { get; set; }
        private byte _cateringPrinter;
        [DataMember(Order=4)]
        public byte CateringPrinter
        {
            get {return _cateringPrinter;}
            set 
            { 
                _cateringPrinter = value;
                if (!ModelFillCompleted)
                    CateringPrinter_filled = true;
            }
        }
        [DataMember(Order=5)] public bool CateringPrinter_filled { get; set; }
        private DateTime _recordCreated = System.DateTime.Now;
        [DataMember(Order=6)]
        public DateTime RecordCreated
        {
            get {return _recordCreated;}
            set 
            { 
                _recordCreated = value;
                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
            }
        }
        [DataMember(Order=7)] public bool RecordCreated_filled { get; set; }
        private DateTime _recordModified = System.DateTime.Now;
        [DataMember(Order=8)]
        public DateTime RecordModified
        {
            get {return _recordModified;}
            set 
            { 
                _recordModified = value;
                if (!ModelFillCompleted)
                    RecordModified_filled = true;
            }
        }
        [DataMember(Order=9)] public bool RecordModified_filled { get; set; }
        private int? _userSession_id;
        [DataMember(Order=10)]
        public int? UserSession_id
        {
            get {return _userSession_id;}
            set 
            { 
                _userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }
        [DataMember(Order=11)] public bool UserSession_id_filled { get; set; }
        #endregion Primitive Properties

        #region Navigation Properties

        private REGISTER _rEGISTER;
        [DataMember(Order=12)]
        public virtual REGISTER REGISTER
        {
            get { return _rEGISTER; }
            set
            {
                if (!ReferenceEquals(_rEGISTER, value))
                {
                    var previousValue = _rEGISTER;
                    _rEGISTER = value;
                    FixupREGISTER(previousValue);
                }
            }
        }
        #endregion Navigation Properties

        #region Association Fixup

        /// <summary>
        /// Updates the one-to-one link after REGISTER changes. The old register's REGISTERARTICLE
        /// is cleared only when it still points to this object, so a register already holding
        /// another article is left alone. The new register is pointed at this object, and
        /// Register_id copies its id through the setter; because the ids then match, REGISTER is
        /// not cleared again. When REGISTER becomes null, Register_id keeps its value.
        /// </summary>
        private void FixupREGISTER(REGISTER previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTERARTICLE, this))
            {
                previousValue.REGISTERARTICLE = null;
            }

            if (REGISTER != null)
            {
                REGISTER.REGISTERARTICLE = this;
                if (Register_id != REGISTER.Register_id)
                {
                    Register_id = REGISTER.Register_id;
                }
            }
        }

        #endregion Association Fixup
    }
}
