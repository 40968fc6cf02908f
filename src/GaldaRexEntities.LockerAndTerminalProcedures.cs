/*
 * Exposes database stored procedures, mapped as Entity Framework function imports, as virtual
 * methods on the GaldaRexEntities DbContext. Each method turns its C# arguments into
 * ObjectParameter objects, reaches the ObjectContext behind the DbContext through
 * IObjectContextAdapter, and calls ExecuteFunction with the import's name. A method returns either
 * a typed ObjectResult holding rows or scalar values, or the int from the non-generic
 * ExecuteFunction. Arguments typed ObjectParameter are passed through unchanged so the procedure
 * can write values back into them. Apart from the context itself, no state is shared between
 * calls.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Objects.DataClasses;
    
    public partial class GaldaRexEntities : DbContext
    {

        /// <summary>
        /// Runs SP_GETLESSONPROGRESSFORSTUDENTBOOKING and returns its rows mapped to
        /// SP_GETLESSONPROGRESSFORSTUDENTBOOKING_Result. Rows are materialized as the ObjectResult
        /// is enumerated, and it can be enumerated only once, so a caller that needs the rows twice
        /// should copy them first, for example with ToList.
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONPROGRESSFORSTUDENTBOOKING_Result> SP_GETLESSONPROGRESSFORSTUDENTBOOKING(Nullable<int> lessonGroup_id, Nullable<int> student_id)
        {
            // A null id is still passed to the procedure. The second constructor form creates a
            // parameter of type int with no value, which reaches the database as NULL. For
            // example, lessonGroup_id = 7 sends 7, and lessonGroup_id = null sends a NULL typed as
            // int. The name string must match the function import's parameter name.
            var lessonGroup_idParameter = lessonGroup_id.HasValue ?
                new ObjectParameter("LessonGroup_id", lessonGroup_id) :
                new ObjectParameter("LessonGroup_id", typeof(int));
    
            // Student_id gets the same treatment, so both parameters are supplied whatever mix of
            // nulls the caller passes.
            var student_idParameter = student_id.HasValue ?
                new ObjectParameter("Student_id", student_id) :
                new ObjectParameter("Student_id", typeof(int));

            // DbContext has no ExecuteFunction of its own, so the cast to IObjectContextAdapter is
            // needed to reach the ObjectContext. The generic argument tells it which class each
            // row is mapped to.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONPROGRESSFORSTUDENTBOOKING_Result>("SP_GETLESSONPROGRESSFORSTUDENTBOOKING", lessonGroup_idParameter, student_idParameter);
        }

        /// <summary>
        /// Returns the rows of SP_WEBKASSA_GETWAITLISTS for acco_id. A null acco_id is sent as a
        /// typed NULL rather than omitted, so the procedure decides what comes back in that case.
        /// </summary>
        public virtual ObjectResult<SP_WEBKASSA_GETWAITLISTS_Result> SP_WEBKASSA_GETWAITLISTS(Nullable<int> acco_id)
        {
            var acco_idParameter = acco_id.HasValue ?
                new ObjectParameter("acco_id", acco_id) :
                new ObjectParameter("acco_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_WEBKASSA_GETWAITLISTS_Result>("SP_WEBKASSA_GETWAITLISTS", acco_idParameter);
        }

        /// <summary>
        /// Runs SP_GETSUBSCRIPTIONCHANGEMERGEDATA with a string and a nullable bool and returns its
        /// rows.
        /// </summary>
        public virtual ObjectResult<SP_GETSUBSCRIPTIONCHANGEMERGEDATA_Result> SP_GETSUBSCRIPTIONCHANGEMERGEDATA(string xmlCode, Nullable<bool> returnResult)
        {
            // Strings are reference types, so the check is against null rather than HasValue. An
            // empty string is not null and is sent as it is. Only null becomes a NULL parameter
            // typed as string.
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));
    
            // A null returnResult becomes a NULL typed as bool, so the procedure receives NULL
            // rather than false.
            var returnResultParameter = returnResult.HasValue ?
                new ObjectParameter("returnResult", returnResult) :
                new ObjectParameter("returnResult", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSUBSCRIPTIONCHANGEMERGEDATA_Result>("SP_GETSUBSCRIPTIONCHANGEMERGEDATA", xmlCodeParameter, returnResultParameter);
        }

        /// <summary>
        /// Returns the rows of SP_GETSALESOVERVIEWINFO_MONEYDIFFERENCE for the given xmlShiftCode
        /// string, with null sent as a typed NULL.
        /// </summary>
        public virtual ObjectResult<SP_GETSALESOVERVIEWINFO_MONEYDIFFERENCE_Result> SP_GETSALESOVERVIEWINFO_MONEYDIFFERENCE(string xmlShiftCode)
        {
            var xmlShiftCodeParameter = xmlShiftCode != null ?
                new ObjectParameter("xmlShiftCode", xmlShiftCode) :
                new ObjectParameter("xmlShiftCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSALESOVERVIEWINFO_MONEYDIFFERENCE_Result>("SP_GETSALESOVERVIEWINFO_MONEYDIFFERENCE", xmlShiftCodeParameter);
        }

        /// <summary>
        /// Each row's single column is read as a bool?, and a database NULL maps to null. A caller
        /// using FirstOrDefault gets null both when no row comes back and when the row's value is
        /// NULL, so those two cases cannot be told apart that way.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> SP_GETNOCUSTOMERNOIDENTIFICATION(Nullable<int> registerId)
        {
            var registerIdParameter = registerId.HasValue ?
                new ObjectParameter("registerId", registerId) :
                new ObjectParameter("registerId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("SP_GETNOCUSTOMERNOIDENTIFICATION", registerIdParameter);
        }

        /// <summary>
        /// The caller builds action, and its name must match the import's parameter. When the
        /// procedure writes to it, action.Value can be read only after the ObjectResult has been
        /// enumerated to the end, because output values arrive once the data reader is finished.
        /// </summary>
        public virtual ObjectResult<SPML_CASHFLOWSETTINGS_Result> SPML_CASHFLOWSETTINGS(Nullable<int> tUid, Nullable<int> lockerNr, string configString, ObjectParameter action)
        {
            var tUidParameter = tUid.HasValue ?
                new ObjectParameter("TUid", tUid) :
                new ObjectParameter("TUid", typeof(int));

            var lockerNrParameter = lockerNr.HasValue ?
                new ObjectParameter("LockerNr", lockerNr) :
                new ObjectParameter("LockerNr", typeof(int));

            var configStringParameter = configString != null ?
                new ObjectParameter("ConfigString", configString) :
                new ObjectParameter("ConfigString", typeof(string));

            // The three parameters built here and the caller's action are all handed to
            // ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SPML_CASHFLOWSETTINGS_Result>("SPML_CASHFLOWSETTINGS", tUidParameter, lockerNrParameter, configStringParameter, action);
        }

        /// <summary>
        /// Calls SPML_CLEARALLLOCKERS with the non-generic ExecuteFunction, so no rows are read.
        /// The int returned is the affected-row count reported by the command, which is -1 if the
        /// procedure suppresses row counts.
        /// </summary>
        public virtual int SPML_CLEARALLLOCKERS(Nullable<int> tuId, Nullable<int> funcTYPE)
        {
            var tuIdParameter = tuId.HasValue ?
                new ObjectParameter("tuId", tuId) :
                new ObjectParameter("tuId", typeof(int));

            // funcTYPE is passed as an int, with null becoming a typed NULL, just as in the other
            // methods here that take it.
            var funcTYPEParameter = funcTYPE.HasValue ?
                new ObjectParameter("funcTYPE", funcTYPE) :
                new ObjectParameter("funcTYPE", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_CLEARALLLOCKERS", tuIdParameter, funcTYPEParameter);
        }

        /// <summary>
        /// Runs SPML_CLEARANDOPENLOCKER2 and returns its result column as nullable ints, so an
        /// empty result and a NULL value both have to be handled by the caller.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> SPML_CLEARANDOPENLOCKER2(Nullable<int> lockernr, Nullable<byte> bRelease, Nullable<byte> bIgnoreAlarm)
        {
            var lockernrParameter = lockernr.HasValue ?
                new ObjectParameter("Lockernr", lockernr) :
                new ObjectParameter("Lockernr", typeof(int));

            // byte? flags become byte parameters. For example, bRelease = 1 sends 1, and null
            // sends a NULL typed as byte rather than 0.
            var bReleaseParameter = bRelease.HasValue ?
                new ObjectParameter("bRelease", bRelease) :
                new ObjectParameter("bRelease", typeof(byte));

            // bIgnoreAlarm follows the same rule, so omitting it is not the same as passing 0.
            var bIgnoreAlarmParameter = bIgnoreAlarm.HasValue ?
                new ObjectParameter("bIgnoreAlarm", bIgnoreAlarm) :
                new ObjectParameter("bIgnoreAlarm", typeof(byte));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("SPML_CLEARANDOPENLOCKER2", lockernrParameter, bReleaseParameter, bIgnoreAlarmParameter);
        }

        /// <summary>
        /// Takes only funcTYPE, unlike SPML_CLEARALLLOCKERS, which also passes tuId. It returns the
        /// affected-row count from the non-generic ExecuteFunction.
        /// </summary>
        public virtual int SPML_CLEARLOCKERS(Nullable<int> funcTYPE)
        {
            var funcTYPEParameter = funcTYPE.HasValue ?
                new ObjectParameter("funcTYPE", funcTYPE) :
                new ObjectParameter("funcTYPE", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_CLEARLOCKERS", funcTYPEParameter);
        }

        /// <summary>
        /// Sends Lockernr, Password and Rfid to SPML_CONFIRMNEWLOCKER and returns only the
        /// affected-row count. Any outcome the procedure decides is not returned to the caller
        /// through this method.
        /// </summary>
        public virtual int SPML_CONFIRMNEWLOCKER(Nullable<int> lockernr, string password, string rfid)
        {
            var lockernrParameter = lockernr.HasValue ?
                new ObjectParameter("Lockernr", lockernr) :
                new ObjectParameter("Lockernr", typeof(int));

            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));

            var rfidParameter = rfid != null ?
                new ObjectParameter("Rfid", rfid) :
                new ObjectParameter("Rfid", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_CONFIRMNEWLOCKER", lockernrParameter, passwordParameter, rfidParameter);
        }

        /// <summary>
        /// Has no parameters, so only the import name goes to ExecuteFunction, with an empty
        /// parameter list.
        /// </summary>
        public virtual int SPML_DAILYCLEARLOCKERS()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_DAILYCLEARLOCKERS");
        }

        /// <summary>
        /// Combines a result of nullable ints with the caller's lockerid output parameter.
        /// Enumerate the returned ObjectResult fully before reading lockerid.Value, or the value
        /// will not yet be set.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> SPML_GETLOCKER(string cTirisid, Nullable<int> tUid, ObjectParameter lockerid)
        {
            var cTirisidParameter = cTirisid != null ?
                new ObjectParameter("cTirisid", cTirisid) :
                new ObjectParameter("cTirisid", typeof(string));

            var tUidParameter = tUid.HasValue ?
                new ObjectParameter("TUid", tUid) :
                new ObjectParameter("TUid", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("SPML_GETLOCKER", cTirisidParameter, tUidParameter, lockerid);
        }

        /// <summary>
        /// The import name keeps the mixed case SPML_GetLockerInfo, and the string must match the
        /// mapping exactly.
        /// </summary>
        public virtual ObjectResult<SPML_GetLockerInfo_Result> SPML_GetLockerInfo(Nullable<int> tUid, Nullable<int> lockerNr, Nullable<byte> filter)
        {
            var tUidParameter = tUid.HasValue ?
                new ObjectParameter("TUid", tUid) :
                new ObjectParameter("TUid", typeof(int));

            var lockerNrParameter = lockerNr.HasValue ?
                new ObjectParameter("LockerNr", lockerNr) :
                new ObjectParameter("LockerNr", typeof(int));

            // Filter is a nullable byte, sent as a typed byte NULL when absent.
            var filterParameter = filter.HasValue ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(byte));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SPML_GetLockerInfo_Result>("SPML_GetLockerInfo", tUidParameter, lockerNrParameter, filterParameter);
        }

        /// <summary>
        /// Returns SPML_GETLOCKERSFREE's single column as nullable ints for the given TUid and
        /// funcTYPE.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> SPML_GETLOCKERSFREE(Nullable<int> tUid, Nullable<int> funcTYPE)
        {
            var tUidParameter = tUid.HasValue ?
                new ObjectParameter("TUid", tUid) :
                new ObjectParameter("TUid", typeof(int));

            var funcTYPEParameter = funcTYPE.HasValue ?
                new ObjectParameter("funcTYPE", funcTYPE) :
                new ObjectParameter("funcTYPE", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("SPML_GETLOCKERSFREE", tUidParameter, funcTYPEParameter);
        }

        /// <summary>
        /// lockernr sits second, between inputs, and is the caller's output parameter. Because this
        /// overload returns an int rather than an ObjectResult, lockernr.Value is available as soon
        /// as the call returns.
        /// </summary>
        public virtual int SPML_GETNEWLOCKER(Nullable<int> tUid, ObjectParameter lockernr, Nullable<int> funcTYPE, Nullable<int> lockerTYPE)
        {
            var tUidParameter = tUid.HasValue ?
                new ObjectParameter("TUid", tUid) :
                new ObjectParameter("TUid", typeof(int));

            var funcTYPEParameter = funcTYPE.HasValue ?
                new ObjectParameter("funcTYPE", funcTYPE) :
                new ObjectParameter("funcTYPE", typeof(int));

            var lockerTYPEParameter = lockerTYPE.HasValue ?
                new ObjectParameter("lockerTYPE", lockerTYPE) :
                new ObjectParameter("lockerTYPE", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_GETNEWLOCKER", tUidParameter, lockernr, funcTYPEParameter, lockerTYPEParameter);
        }

        /// <summary>
        /// This parameter is named tuid in lower case, while other methods use TUid. Each string
        /// must match its own import's parameter name, so the spellings should not be made uniform.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> SPML_LOCKERNRCHECK(Nullable<int> lockernr, Nullable<int> tuid)
        {
            var lockernrParameter = lockernr.HasValue ?
                new ObjectParameter("Lockernr", lockernr) :
                new ObjectParameter("Lockernr", typeof(int));

            var tuidParameter = tuid.HasValue ?
                new ObjectParameter("tuid", tuid) :
                new ObjectParameter("tuid", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("SPML_LOCKERNRCHECK", lockernrParameter, tuidParameter);
        }

        /// <summary>
        /// Returns the rows of SPML_LOCKERPASSWORD_Result for a password string, with null sent as
        /// a typed NULL.
        /// </summary>
        public virtual ObjectResult<SPML_LOCKERPASSWORD_Result> SPML_LOCKERPASSWORD(string password)
        {
            var passwordParameter = password != null ?
                new ObjectParameter("password", password) :
                new ObjectParameter("password", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SPML_LOCKERPASSWORD_Result>("SPML_LOCKERPASSWORD", passwordParameter);
        }

        /// <summary>
        /// Passes Lockernr and Password to SPML_LOCKERPWCHK and returns its result column as
        /// nullable ints.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> SPML_LOCKERPWCHK(Nullable<int> lockernr, string password)
        {
            var lockernrParameter = lockernr.HasValue ?
                new ObjectParameter("Lockernr", lockernr) :
                new ObjectParameter("Lockernr", typeof(int));

            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("SPML_LOCKERPWCHK", lockernrParameter, passwordParameter);
        }

        /// <summary>
        /// Only Lockernr is an input. The caller's password ObjectParameter receives whatever the
        /// procedure writes back, and it can be read after this int-returning call completes.
        /// </summary>
        public virtual int SPML_LOCKERPWREQUEST(Nullable<int> lockernr, ObjectParameter password)
        {
            var lockernrParameter = lockernr.HasValue ?
                new ObjectParameter("Lockernr", lockernr) :
                new ObjectParameter("Lockernr", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_LOCKERPWREQUEST", lockernrParameter, password);
        }

        /// <summary>
        /// Takes two inputs, bSet and Lockernr, and two caller-owned output parameters,
        /// lockerStatus and bRelease. Both outputs can be read from their Value properties once the
        /// method returns.
        /// </summary>
        public virtual int SPML_LOCKERSTATUS(Nullable<bool> bSet, Nullable<int> lockernr, ObjectParameter lockerStatus, ObjectParameter bRelease)
        {
            var bSetParameter = bSet.HasValue ?
                new ObjectParameter("bSet", bSet) :
                new ObjectParameter("bSet", typeof(bool));

            var lockernrParameter = lockernr.HasValue ?
                new ObjectParameter("Lockernr", lockernr) :
                new ObjectParameter("Lockernr", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_LOCKERSTATUS", bSetParameter, lockernrParameter, lockerStatus, bRelease);
        }

        /// <summary>
        /// Sends four values to SPML_Log and returns the affected-row count. A null for any of them
        /// is passed as a NULL of the matching type rather than dropped.
        /// </summary>
        public virtual int SPML_Log(Nullable<int> posid, Nullable<int> physicalIOnumber, Nullable<int> completionCode, string logInfo)
        {
            var posidParameter = posid.HasValue ?
                new ObjectParameter("Posid", posid) :
                new ObjectParameter("Posid", typeof(int));

            var physicalIOnumberParameter = physicalIOnumber.HasValue ?
                new ObjectParameter("PhysicalIOnumber", physicalIOnumber) :
                new ObjectParameter("PhysicalIOnumber", typeof(int));

            var completionCodeParameter = completionCode.HasValue ?
                new ObjectParameter("CompletionCode", completionCode) :
                new ObjectParameter("CompletionCode", typeof(int));

            var logInfoParameter = logInfo != null ?
                new ObjectParameter("LogInfo", logInfo) :
                new ObjectParameter("LogInfo", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_Log", posidParameter, physicalIOnumberParameter, completionCodeParameter, logInfoParameter);
        }

        /// <summary>
        /// Passes bPosid, cTirisnr and cMessage to SPML_LOGMESSAGE. Null strings become typed
        /// NULLs, while empty strings are sent unchanged.
        /// </summary>
        public virtual int SPML_LOGMESSAGE(Nullable<int> bPosid, string cTirisnr, string cMessage)
        {
            var bPosidParameter = bPosid.HasValue ?
                new ObjectParameter("bPosid", bPosid) :
                new ObjectParameter("bPosid", typeof(int));

            var cTirisnrParameter = cTirisnr != null ?
                new ObjectParameter("cTirisnr", cTirisnr) :
                new ObjectParameter("cTirisnr", typeof(string));

            var cMessageParameter = cMessage != null ?
                new ObjectParameter("cMessage", cMessage) :
                new ObjectParameter("cMessage", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_LOGMESSAGE", bPosidParameter, cTirisnrParameter, cMessageParameter);
        }

        /// <summary>
        /// Input and output parameters alternate here: lockerType and lockernr are caller-owned
        /// outputs placed between the TUid and funcTYPE inputs. The argument order to
        /// ExecuteFunction mirrors the method signature.
        /// </summary>
        public virtual int SPML_NEWLOCKERREQ(Nullable<int> tUid, ObjectParameter lockerType, Nullable<int> funcTYPE, ObjectParameter lockernr)
        {
            var tUidParameter = tUid.HasValue ?
                new ObjectParameter("TUid", tUid) :
                new ObjectParameter("TUid", typeof(int));

            var funcTYPEParameter = funcTYPE.HasValue ?
                new ObjectParameter("funcTYPE", funcTYPE) :
                new ObjectParameter("funcTYPE", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_NEWLOCKERREQ", tUidParameter, lockerType, funcTYPEParameter, lockernr);
        }

        /// <summary>
        /// A null alarm is sent as a bool-typed NULL, not false.
        /// </summary>
        public virtual int SPML_SETLOCKERALARM(Nullable<int> lockernr, Nullable<bool> alarm)
        {
            var lockernrParameter = lockernr.HasValue ?
                new ObjectParameter("Lockernr", lockernr) :
                new ObjectParameter("Lockernr", typeof(int));

            var alarmParameter = alarm.HasValue ?
                new ObjectParameter("Alarm", alarm) :
                new ObjectParameter("Alarm", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_SETLOCKERALARM", lockernrParameter, alarmParameter);
        }

        /// <summary>
        /// Sends Lockernr and NotClosed to SPML_SETLOCKERNOTCLOSED. A null NotClosed reaches the
        /// procedure as a typed NULL, not as false.
        /// </summary>
        public virtual int SPML_SETLOCKERNOTCLOSED(Nullable<int> lockernr, Nullable<bool> notClosed)
        {
            var lockernrParameter = lockernr.HasValue ?
                new ObjectParameter("Lockernr", lockernr) :
                new ObjectParameter("Lockernr", typeof(int));

            var notClosedParameter = notClosed.HasValue ?
                new ObjectParameter("NotClosed", notClosed) :
                new ObjectParameter("NotClosed", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_SETLOCKERNOTCLOSED", lockernrParameter, notClosedParameter);
        }

        /// <summary>
        /// Passes funcTYPE, Lockernr and Password to SPML_SETPASSWORD and returns only the
        /// affected-row count.
        /// </summary>
        public virtual int SPML_SETPASSWORD(Nullable<int> funcTYPE, Nullable<int> lockernr, string password)
        {
            var funcTYPEParameter = funcTYPE.HasValue ?
                new ObjectParameter("funcTYPE", funcTYPE) :
                new ObjectParameter("funcTYPE", typeof(int));

            var lockernrParameter = lockernr.HasValue ?
                new ObjectParameter("Lockernr", lockernr) :
                new ObjectParameter("Lockernr", typeof(int));

            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_SETPASSWORD", funcTYPEParameter, lockernrParameter, passwordParameter);
        }

        /// <summary>
        /// Here the parameter name is rfid in lower case, while other methods use Rfid. It must
        /// match this import's parameter name.
        /// </summary>
        public virtual int SPML_SETRFID2LOCKER(Nullable<int> lockernr, string rfid)
        {
            var lockernrParameter = lockernr.HasValue ?
                new ObjectParameter("Lockernr", lockernr) :
                new ObjectParameter("Lockernr", typeof(int));

            var rfidParameter = rfid != null ?
                new ObjectParameter("rfid", rfid) :
                new ObjectParameter("rfid", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_SETRFID2LOCKER", lockernrParameter, rfidParameter);
        }

        /// <summary>
        /// Returns a column of strings and also fills the caller's lUsedSeq output. Enumerate the
        /// strings fully before reading lUsedSeq.Value. bWrite is typed as a string, so null
        /// becomes a string-typed NULL.
        /// </summary>
        public virtual ObjectResult<string> SPTA_CONFIG(Nullable<int> bPosID, Nullable<int> lUserID, string nConfig, string bWrite, ObjectParameter lUsedSeq)
        {
            var bPosIDParameter = bPosID.HasValue ?
                new ObjectParameter("bPosID", bPosID) :
                new ObjectParameter("bPosID", typeof(int));

            var lUserIDParameter = lUserID.HasValue ?
                new ObjectParameter("lUserID", lUserID) :
                new ObjectParameter("lUserID", typeof(int));

            var nConfigParameter = nConfig != null ?
                new ObjectParameter("nConfig", nConfig) :
                new ObjectParameter("nConfig", typeof(string));

            var bWriteParameter = bWrite != null ?
                new ObjectParameter("bWrite", bWrite) :
                new ObjectParameter("bWrite", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("SPTA_CONFIG", bPosIDParameter, lUserIDParameter, nConfigParameter, bWriteParameter, lUsedSeq);
        }

        /// <summary>
        /// Takes no arguments and returns every row SPTC_GetFrontEnds produces, mapped to
        /// SPTC_GetFrontEnds_Result.
        /// </summary>
        public virtual ObjectResult<SPTC_GetFrontEnds_Result> SPTC_GetFrontEnds()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SPTC_GetFrontEnds_Result>("SPTC_GetFrontEnds");
        }

        /// <summary>
        /// Returns the rows of SPTC_GetObjects for lPosID, with a null id sent as a typed NULL.
        /// </summary>
        public virtual ObjectResult<SPTC_GetObjects_Result> SPTC_GetObjects(Nullable<int> lPosID)
        {
            var lPosIDParameter = lPosID.HasValue ?
                new ObjectParameter("lPosID", lPosID) :
                new ObjectParameter("lPosID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SPTC_GetObjects_Result>("SPTC_GetObjects", lPosIDParameter);
        }

        /// <summary>
        /// One input and four caller-owned outputs. The int return means cDescription, cHostName,
        /// cAccoName and bLastConfigStatus can be read right after the call.
        /// </summary>
        public virtual int SPTC_GetPosInfo(Nullable<int> lPosID, ObjectParameter cDescription, ObjectParameter cHostName, ObjectParameter cAccoName, ObjectParameter bLastConfigStatus)
        {
            var lPosIDParameter = lPosID.HasValue ?
                new ObjectParameter("lPosID", lPosID) :
                new ObjectParameter("lPosID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPTC_GetPosInfo", lPosIDParameter, cDescription, cHostName, cAccoName, bLastConfigStatus);
        }

        /// <summary>
        /// Takes no arguments and returns the rows of SPTC_GetTUs mapped to SPTC_GetTUs_Result.
        /// </summary>
        public virtual ObjectResult<SPTC_GetTUs_Result> SPTC_GetTUs()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SPTC_GetTUs_Result>("SPTC_GetTUs");
        }

        /// <summary>
        /// Sends HostName and ClientName. The value written back arrives in the caller's posID
        /// ObjectParameter rather than in the int return.
        /// </summary>
        public virtual int SPVC_PosID(string hostName, string clientName, ObjectParameter posID)
        {
            var hostNameParameter = hostName != null ?
                new ObjectParameter("HostName", hostName) :
                new ObjectParameter("HostName", typeof(string));

            var clientNameParameter = clientName != null ?
                new ObjectParameter("ClientName", clientName) :
                new ObjectParameter("ClientName", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPVC_PosID", hostNameParameter, clientNameParameter, posID);
        }

        /// <summary>
        /// Takes funcTYPE and Rfid as inputs and fills three caller outputs: lockernr, lockerType
        /// and result. The int return is only the affected-row count, so results must be read from
        /// those parameters.
        /// </summary>
        public virtual int SPML_GETLOCKERNR(Nullable<int> funcTYPE, string rfid, ObjectParameter lockernr, ObjectParameter lockerType, ObjectParameter result)
        {
            var funcTYPEParameter = funcTYPE.HasValue ?
                new ObjectParameter("funcTYPE", funcTYPE) :
                new ObjectParameter("funcTYPE", typeof(int));

            var rfidParameter = rfid != null ?
                new ObjectParameter("Rfid", rfid) :
                new ObjectParameter("Rfid", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SPML_GETLOCKERNR", funcTYPEParameter, rfidParameter, lockernr, lockerType, result);
        }
        /// <summary>
        /// Runs SP_GETSALESOVERVIEWINFO_REGISTERS with two strings and an optional date range and
        /// returns its rows.
        /// </summary>
        public virtual ObjectResult<SP_GETSALESOVERVIEWINFO_REGISTERS_Result> SP_GETSALESOVERVIEWINFO_REGISTERS(string xmlShiftCode, string xmlRegisterGroupCode, Nullable<System.DateTime> reportFrom, Nullable<System.DateTime> reportTill)
        {
            var xmlShiftCodeParameter = xmlShiftCode != null ?
                new ObjectParameter("xmlShiftCode", xmlShiftCode) :
                new ObjectParameter("xmlShiftCode", typeof(string));
    
            var xmlRegisterGroupCodeParameter = xmlRegisterGroupCode != null ?
                new ObjectParameter("xmlRegisterGroupCode", xmlRegisterGroupCode) :
                new ObjectParameter("xmlRegisterGroupCode", typeof(string));
    
            // A missing reportFrom or reportTill is sent as a NULL typed as DateTime. For example,
            // passing only reportFrom leaves reportTill NULL, and the procedure decides how an
            // open end is treated.
            var reportFromParameter = reportFrom.HasValue ?
                new ObjectParameter("reportFrom", reportFrom) :
                new ObjectParameter("reportFrom", typeof(System.DateTime));
    
            var reportTillParameter = reportTill.HasValue ?
                new ObjectParameter("reportTill", reportTill) :
                new ObjectParameter("reportTill", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSALESOVERVIEWINFO_REGISTERS_Result>("SP_GETSALESOVERVIEWINFO_REGISTERS", xmlShiftCodeParameter, xmlRegisterGroupCodeParameter, reportFromParameter, reportTillParameter);
        }
    
        /// <summary>
        /// Returns the rows of SP_PERSON_STUDENTSUBSCRIPTIONS for Person_id. The same
        /// single-enumeration rule as the other ObjectResult methods applies.
        /// </summary>
        public virtual ObjectResult<SP_PERSON_STUDENTSUBSCRIPTIONS_Result> SP_PERSON_STUDENTSUBSCRIPTIONS(Nullable<int> person_id)
        {
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("Person_id", person_id) :
                new ObjectParameter("Person_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_PERSON_STUDENTSUBSCRIPTIONS_Result>("SP_PERSON_STUDENTSUBSCRIPTIONS", person_idParameter);
        }
    }
}
