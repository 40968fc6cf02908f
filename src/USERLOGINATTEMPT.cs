namespace GaldaRex.Model {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;

    using GaldaRex.Gpl;

    using static GaldaRex.Model.USERLOGINATTEMPT;

    /// <remarks/>
    [Serializable]
    [DataContractAttribute(IsReference = true)]
    [DataServiceEntity, DataServiceKey("UserLoginAttempt_id")]
    public class USERLOGINATTEMPT : IW10Entity {
        private int _userLoginAttempt_id;
        /// <summary>
        /// Strings start empty rather than null, so readers never need a null check.
        /// </summary>
        private string _loginName = "";
        /// <summary>
        /// Until it is assigned, the timestamp holds GaldaRexEntities.DEFAULT_DATE rather than the
        /// current time.
        /// </summary>
        private DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE;
        private string _iPAddress = "";
        private Byte _loginResult;

        /// <remarks/>
        [NotMapped]
        public LoginResultEnum LoginResult_t {
            // LoginResult is stored as a byte. Every LoginResultEnum value, from 0 to 104, fits
            // within 0 to 255.
            get => EnumHelper.ByteToEnum<LoginResultEnum>(LoginResult);
            set => LoginResult = EnumHelper.EnumToByte<LoginResultEnum>(value);
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <remarks/>
        [DataMember(Order = 2)]
        public int UserLoginAttempt_id {
            get => _userLoginAttempt_id;
            set {
                _userLoginAttempt_id = value;
                if (!ModelFillCompleted)
                    UserLoginAttempt_id_filled = true;
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 3)]
        public bool UserLoginAttempt_id_filled { get; set; }

        /// <remarks/>
        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string LoginName {
            get => _loginName;
            set {
                // Null is stored as an empty string, but LoginName_filled is still set, so
                // clearing the name still counts as an assignment.
                if (value == null)
                    _loginName = string.Empty;
                else
                    _loginName = value;

                if (!ModelFillCompleted)
                    LoginName_filled = true;
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 5)]
        public bool LoginName_filled { get; set; }

        /// <remarks>
        /// Zeitstempel des Eintrags
        /// </remarks>
        [DataMember(Order = 6)]
        public DateTime TimeStamp {
            get => _timeStamp;
            set {
                // The value is stored as given. No time zone conversion takes place here.
                _timeStamp = value;
                if (!ModelFillCompleted)
                    TimeStamp_filled = true;
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 7)]
        public bool TimeStamp_filled { get; set; }

        /// <remarks>
        /// IP-Adresse des Clientsystems
        /// </remarks>
        [DataMember(Order = 8)]
        [MaxLength(40)]
        public string IPAddress {
            get => _iPAddress;
            set {
                // Null becomes an empty string. The 40-character limit is not checked here, so
                // longer values are kept as given.
                if (value == null)
                    _iPAddress = string.Empty;
                else
                    _iPAddress = value;

                if (!ModelFillCompleted)
                    IPAddress_filled = true;
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 9)]
        public bool IPAddress_filled { get; set; }

        /// <remarks>
        /// Meldeergebnis
        /// </remarks>
        [DataMember(Order = 10)]
        public Byte LoginResult {
            get => _loginResult;
            set {
                // Any byte is accepted here, including values with no LoginResultEnum member.
                _loginResult = value;
                if (!ModelFillCompleted)
                    LoginResult_filled = true;
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 11)]
        public bool LoginResult_filled { get; set; }

        #region enumerations for columns
        /// <summary>
        /// Ergebnis des Login-Versuchs
        /// </summary>
        public enum LoginResultEnum : int {
            /// <remarks/>
            Undefined = 0,

            /// <remarks/>
            Successful = 1,

            /// <remarks/>
            InvalidPassword = 101,

            /// <remarks/>
            UserInactive = 102,

            /// <remarks/>
            UserNotKnown = 103,

            /// <remarks/>
            UserBlocked = 104,
        }
        #endregion
    }
}
