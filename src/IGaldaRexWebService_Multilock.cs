/*
 * Defines the WCF service contract for locker clients, with one operation per server-side locker,
 * configuration or logging action. Each operation that returns data is named like its result type,
 * for example SPML_LOCKERNRCHECK returning SPML_LOCKERNRCHECK_Result. Parameters are plain ints,
 * strings, bools and bytes, and most calls identify their target by lockerNr, tuId or posId. Login
 * and LogOut exchange a USERSESSION, and every operation except LogOut declares GaldaRexFault.
 */
namespace GaldaRex.Model
{
    #region Using Directives

    using System.ServiceModel;
    using System.Xml.Serialization;
    using GaldaRex.Model.Resources;

    #endregion Using Directives 

    /// <summary>
    /// Several listed types, such as CA_LOCKER, CA_LOCKERTYPE and CA_TECHUNIT, appear in no
    /// signature of this contract; listing them lets the serializer accept them when they arrive as
    /// a subtype or inside an object-typed member.
    /// </summary>
    [ServiceKnownType(typeof (GaldaRexFaultException))]
    [ServiceKnownType(typeof (GaldaRexFaultFormatArgument))]
    [ServiceKnownType(typeof (CA_LOCKER))]
    [ServiceKnownType(typeof (SPML_LOCKERPWREQUEST_Result))]
    [ServiceKnownType(typeof (SPML_LOCKERSTATUS_Result))]
    [ServiceKnownType(typeof (CA_LOCKERTYPE))]
    [ServiceKnownType(typeof (CA_TECHUNIT))]
    [ServiceKnownType(typeof (USER))]
    [ServiceKnownType(typeof (USERSESSION))]
    [ServiceKnownType(typeof (SPTA_CONFIG_Result))]
    [ServiceKnownType(typeof (SPTC_GetFrontEnds_Result))]
    [ServiceKnownType(typeof (SPTC_GetPosInfo_Result))]
    [ServiceKnownType(typeof (SPTC_GetTUs_Result))]
    [ServiceKnownType(typeof (SPTC_GetObjects_Result))]
    [ServiceKnownType(typeof (SPVC_PosID_Result))]
    [ServiceKnownType(typeof (SPML_GetLockerInfo_Result))]
    [ServiceKnownType(typeof (SPML_LOCKERPASSWORD_Result))]
    [ServiceKnownType(typeof (SPML_GETLOCKERSFREE_Result))]
    [ServiceKnownType(typeof (SPML_LOCKERNRCHECK_Result))]
    [ServiceKnownType(typeof (SPML_LOCKERPWCHK_Result))]
    [ServiceKnownType(typeof (SPML_NEWLOCKERREQ_Result))]
    [ServiceKnownType(typeof (SPML_CASHFLOWSETTINGS_Result))]
    [ServiceKnownType(typeof (SPML_CLEARANDOPENLOCKER2_Result))]
    [ServiceKnownType(typeof (SPML_GETLOCKER_result))]
    [ServiceKnownType(typeof (SPML_GETLOCKERNR_result))]
    [ServiceContract(Namespace = "http://www.galdarex.example/w10")]
    public interface IGaldaRexWebService_Multilock
    {
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        USERSESSION Login(USERSESSION userSession);

        [OperationContract]
        USERSESSION LogOut(USERSESSION userSession);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPTA_CONFIG_Result SPTA_CONFIG(int posId, int userId, string config, bool write);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPTC_GetFrontEnds_Result[] SPTC_GetFrontEnds();

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPTC_GetPosInfo_Result SPTC_GetPosInfo(int posId);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPTC_GetTUs_Result[] SPTC_GetTUs();

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPTC_GetObjects_Result[] SPTC_GetObjects(int posId);
        
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPVC_PosID_Result SPVC_PosID(string hostName, string clientName);

        /// <summary>
        /// filter is a byte, so any value from 0 to 255 passes the contract; which values mean
        /// something is decided by the server.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_GetLockerInfo_Result[] SPML_GetLockerInfo(int tuId, int lockerNr, byte filter);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_GETLOCKERSFREE_Result SPML_GETLOCKERSFREE(int tuId, int funcTYPE);

        /// <summary>
        /// Void but request-reply, as is every operation here: without IsOneWay the caller waits
        /// for the server and still receives a GaldaRexFault on failure.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void SPML_SETLOCKERALARM(int lockerNr, bool alarm);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_LOCKERPASSWORD_Result[] SPML_LOCKERPASSWORD(string password);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_LOCKERNRCHECK_Result SPML_LOCKERNRCHECK(int lockerNr, int tuid);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void SPML_CLEARALLLOCKERS(int tuId, int funcTYPE);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_LOCKERPWREQUEST_Result SPML_LOCKERPWREQUEST(int lockerNr);

        /// <summary>
        /// lockerStatus and release are plain ints, not LockerStatusEnum, so the contract does not
        /// restrict lockerStatus to that enum's values 0 to 3; set is a separate bool passed
        /// alongside them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_LOCKERSTATUS_Result SPML_LOCKERSTATUS(bool set, int lockerNr, int lockerStatus, int release);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_LOCKERPWCHK_Result SPML_LOCKERPWCHK(int lockerNr, string password);

        /// <summary>
        /// lockerType is an int rather than LockerTypeEnum, so values beyond the enum's 0 to 17 are
        /// not rejected by the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_NEWLOCKERREQ_Result SPML_NEWLOCKERREQ(int tuId, int lockerType, int funcTYPE);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void SPML_CONFIRMNEWLOCKER(int lockerNr, string password, string rfid);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_CASHFLOWSETTINGS_Result[] SPML_CASHFLOWSETTINGS(int tuId, int lockerNr, string configString, int action);

        /// <summary>
        /// bRelease and ignoreAlarm are bytes, not bools, so any value from 0 to 255 can be sent
        /// for each.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_CLEARANDOPENLOCKER2_Result SPML_CLEARANDOPENLOCKER2(int lockerNr, byte bRelease, byte ignoreAlarm);

        /// <summary>
        /// Its result type ends in a lower-case _result, as does that of SPML_GETLOCKERNR, and
        /// since C# names are case-sensitive the type must be written with that casing.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_GETLOCKER_result SPML_GETLOCKER(string tirisId, int tuId);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        SPML_GETLOCKERNR_result SPML_GETLOCKERNR(int funcTYPE, string rfid);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void SPML_SETLOCKERNOTCLOSED(int lockerNr, bool notClosed);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void SPML_SETPASSWORD(int funcTYPE, int lockerNr, string password);

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void SPML_SETRFID2LOCKER(int lockerNr, string rfid);

        /// <summary>
        /// Takes no arguments, so what it clears is chosen entirely by the server.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void SPML_DAILYCLEAR();

        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void SPML_LOGMESSAGE(int posId, string tirisNr, string message);

        /// <summary>
        /// Unlike SPML_LOGMESSAGE, which takes a tirisNr and message text, this call carries tuId,
        /// physicalIOnumber and completionCode as ints plus free-text logInfo.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GaldaRexFault))]
        void SPML_Log(int posId, int tuId, int physicalIOnumber, int completionCode, string logInfo);
    }
}
