/*
 * Entity Framework context for a SQL Server database whose model and connection string are both
 * taken from the configuration entry named GaldaRexEntities. It exposes one DbSet per mapped table
 * and typed wrappers that run stored procedures through the underlying ObjectContext. SaveChanges
 * stamps RecordModified on edited entities, and ShouldValidateEntity turns validation off for some
 * entity types. Every time the connection opens, the StateChange handler resets the command
 * timeout and, through SET_USERSESSIONSPID, tells the database which user session owns that
 * connection. Because of this, a GaldaRexPrincipal must be reachable from the WCF message or the
 * current thread before any query runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Web.Configuration;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model
{
public partial class GaldaRexEntities : DbContext
{
    public const string DEFAULT_STRING = "";
    public const int DEFAULT_INT = 0;
    public const short DEFAULT_SHORT = 0;
    public const byte DEFAULT_BYTE = 0;

    /// <summary>
    /// Fallback command timeout in seconds, used when neither the caller nor the DbCommandTimeOut
    /// app setting supplies a usable value.
    /// </summary>
    private const int DEFAULT_COMMAND_TIMEOUT = 300;

    /// <summary>
    /// A property rather than a constant because DateTime values cannot be const; each read builds
    /// a new value.
    /// </summary>
    public static DateTime DEFAULT_DATE { get { return new DateTime(9000, 1, 1); } }
    /// <summary>
    /// Each read returns a new empty array, so callers never share one instance.
    /// </summary>
    public static byte[] DEFAULT_BYTEARRAY { get { return new byte[] { }; } }

    /// <summary>
    /// Sets RecordModified on every entity in the Modified state and then saves. Added and Deleted
    /// entries are left untouched.
    /// </summary>
    public override int SaveChanges()
    {
        // Brings entry states up to date first, so that edits made to plain entities (proxies are
        // off) already show as Modified when the filter below runs.
        ChangeTracker.DetectChanges();

        foreach (DbEntityEntry entry in ChangeTracker.Entries().Where(e => e.State == System.Data.Entity.EntityState.Modified))
        {
            // The property is found by name through reflection, so any entity type works as long
            // as it has a public RecordModified property. Types without one return null and are
            // skipped.
            PropertyInfo recordModified = entry.Entity.GetType().GetProperty("RecordModified");
            if (recordModified != null)
            {
                // Writes local time, not UTC. The property must accept a DateTime, or SetValue
                // throws and nothing is saved. The new value is picked up by the change detection
                // that base.SaveChanges performs when automatic detection is on, which is the
                // default.
                recordModified.SetValue(entry.Entity, DateTime.Now, null);
            }
        }

        return base.SaveChanges();
    }

    /// <summary>
    /// Starts from the base decision and turns it to false when any public member of the entity's
    /// type carries a RegularExpressionAttribute whose pattern contains "=". For example, a
    /// property marked [RegularExpression("a=b")] disables validation for the whole entity.
    /// </summary>
    protected override bool ShouldValidateEntity(DbEntityEntry entityEntry)
    {
        bool validate = base.ShouldValidateEntity(entityEntry);

        foreach (var item in entityEntry.Entity.GetType().GetMembers())
        {
            foreach (var i in item.GetCustomAttributes(true))
            {
                // Compares exact types, so attributes derived from RegularExpressionAttribute do
                // not match.
                if (i.GetType().Equals(typeof(RegularExpressionAttribute)) && ((RegularExpressionAttribute)i).Pattern.Contains("="))
                {
                    validate = false;
                    // Leaves only the attribute loop; the check below then ends the member loop as
                    // well.
                    break;
                }
            }

            // Also true at once when the base already returned false, so the scan stops after the
            // first member.
            if (!validate)
            {
                break;
            }
        }

        return validate;
    }

    /// <summary>
    /// Has no effect unless a debugger is attached at the time of the call, and only works for a
    /// SqlConnection.
    /// </summary>
    public void EnableDatabaseDebugLogging()
    {
        if (!Debugger.IsAttached)
        {
            return;
        }

        SqlConnection sqlConnection = Database.Connection as SqlConnection;
        if (sqlConnection != null)
        {
            // InfoMessage carries informational server output such as PRINT text. Each call adds
            // another handler, so calling this twice writes every message twice.
            sqlConnection.InfoMessage += (sender, e) => Debug.WriteLine(e.Message);
        }
    }

    /// <summary>
    /// An explicit timeout wins. Otherwise the DbCommandTimeOut app setting is used, and a missing
    /// or non-numeric setting falls back to 300 seconds. For example, a setting of "120" gives 120
    /// and "abc" gives 300. The connection-open handler calls this with no argument, so an explicit
    /// value set here is replaced by the configured one the next time the connection opens.
    /// </summary>
    public void OverrideCommandTimeout(int? timeout = null)
    {
        ObjectContext objectContext = ((IObjectContextAdapter)this).ObjectContext;
        if (objectContext == null)
        {
            return;
        }

        try
        {
            // The setting is read even when a timeout is passed. An exception here lands in the
            // catch below, which sets 300 instead of the requested value.
            string dbCommandTimeout = WebConfigurationManager.AppSettings["DbCommandTimeOut"];
            if (timeout != null)
            {
                objectContext.CommandTimeout = timeout;
            }
            else
            {
                int commandTimeout;
                objectContext.CommandTimeout = (int.TryParse(dbCommandTimeout, out commandTimeout) ? commandTimeout : DEFAULT_COMMAND_TIMEOUT);
            }
        }
        catch (Exception)
        {
            // Any failure while reading the setting or assigning the timeout ends with the
            // 300-second default.
            objectContext.CommandTimeout = DEFAULT_COMMAND_TIMEOUT;
        }
    }

    /// <summary>
    /// Lets callers pass the enum types directly; all arguments are forwarded in the same order to
    /// SP_FINDORCREATEPERSON_IDENTIFICATION.
    /// </summary>
    public virtual ObjectResult<SP_FINDORCREATEPERSON_IDENTIFICATION_Result> SP_FINDORCREATEPERSON_IDENTIFICATION_t(int? applicationUser_id, string number, IdentificationTypeEnum? type, int? person_id, Boolean? personRequired, CreateNewIdentificationEnum? mustCreateNew, IdentificationFunctionalityEnum? employeeFunctionality)
    {
        // The enum arguments are passed as nullable numbers, so a null argument reaches the
        // procedure as null, like the other nullable arguments.
        return this.SP_FINDORCREATEPERSON_IDENTIFICATION(applicationUser_id, number, (int?)type, person_id, personRequired, (byte?)mustCreateNew, (byte?)employeeFunctionality);
    }

    /// <summary>
    /// The "name=" form makes Entity Framework take the connection string only from the
    /// configuration entry GaldaRexEntities.
    /// </summary>
    public GaldaRexEntities()
        : base("name=GaldaRexEntities")
    {
        // Related entities are not loaded on access, so navigation properties stay empty unless
        // loaded explicitly, for example with Include.
        this.Configuration.LazyLoadingEnabled = false;
        // Queries return instances of the entity classes themselves rather than generated
        // subclasses. Edits are therefore found only by DetectChanges, which SaveChanges calls
        // first.
        this.Configuration.ProxyCreationEnabled = false;

        // Entity Framework opens and closes the connection around each operation unless the caller
        // keeps it open. That means this handler runs, and calls the stored procedure, once per
        // open.
        this.Database.Connection.StateChange += Connection_StateChange;
    }

    /// <summary>
    /// Runs only on transitions to Open. It resets the timeout, resolves the caller's principal and
    /// records its session id for the connection before any of Entity Framework's own commands use
    /// it.
    /// </summary>
    void Connection_StateChange(object sender, StateChangeEventArgs e)
    {
        SqlConnection connection = sender as SqlConnection;
        if (connection.State == ConnectionState.Open)
        {
            OverrideCommandTimeout();

            // Set session id for logging
            GaldaRexPrincipal principal = null;
            // Inside a WCF operation the principal comes from the incoming message properties
            // under the key GaldaRexPrincipal; outside one it comes from the current thread.
            if (OperationContext.Current != null)
            {
                principal = OperationContext.Current.IncomingMessageProperties["GaldaRexPrincipal"] as GaldaRexPrincipal;
            }
            else
            {
                principal = Thread.CurrentPrincipal as GaldaRexPrincipal;
            }

            if (principal == null)
            {
                // Opening a connection fails with this exception when neither the WCF message
                // properties nor the thread hold a GaldaRexPrincipal, so every query needs a
                // principal in place first, including background work.
                throw new ApplicationException("No valid GaldaRex principal specified");
            }

            // An unauthenticated principal is recorded as session 0; an authenticated one sends
            // its UserSession_id.
            int SessionID = principal.Identity.IsAuthenticated ? principal.Session.UserSession_id : 0;

            if (connection.State == ConnectionState.Open)
            {
                // The command runs on the connection that just opened, so it reaches the same
                // server session as the queries that follow on that open.
                using (SqlCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "SET_USERSESSIONSPID";
                    cmd.CommandType = CommandType.StoredProcedure;
                    // A fixed 10-second limit that does not depend on OverrideCommandTimeout. If
                    // the procedure fails or times out, its exception comes out of the call that
                    // opened the connection.
                    cmd.CommandTimeout = 10;
                    SqlParameter param = new SqlParameter("@SessionID", SqlDbType.Int, 8);
                    param.Value = SessionID;
                    param.Direction = ParameterDirection.Input;
                    cmd.Parameters.Add(param);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }

    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
        // The model comes from the connection string named GaldaRexEntities; building it from these
        // classes by convention throws instead.
        throw new UnintentionalCodeFirstException();
    }

    /// <summary>
    /// DbContext sets each of these DbSet properties when the context is created. Queries on them
    /// follow the model from the configuration entry, and related data has to be loaded explicitly
    /// because lazy loading is off.
    /// </summary>
    public DbSet<ACTIVITYGROUP> ACTIVITYGROUP { get; set; }
    public DbSet<CORPORATEBODY> CORPORATEBODY { get; set; }
    public DbSet<USERSESSION> USERSESSION { get; set; }
    public DbSet<APPLICATIONCONTROLLER> APPLICATIONCONTROLLER { get; set; }
    public DbSet<APPLICATIONMODULE> APPLICATIONMODULE { get; set; }
    public DbSet<APPLICATIONUSERGROUP_APPLICATIONCONTROLLER> APPLICATIONUSERGROUP_APPLICATIONCONTROLLER { get; set; }
    public DbSet<PICTURE> PICTURE { get; set; }
    public DbSet<APPLICATIONUSERGROUP> APPLICATIONUSERGROUP { get; set; }
    public DbSet<REPORTSETTING> REPORTSETTING { get; set; }
    public DbSet<INSTRUCTOR> INSTRUCTOR { get; set; }
    public DbSet<USERLOGINATTEMPT> USERLOGINATTEMPT { get; set; }
    public DbSet<APPLICATIONCONTROLLERUSAGE> APPLICATIONCONTROLLERUSAGE { get; set; }
    public DbSet<MESSAGETYPE> MESSAGETYPE { get; set; }
    public DbSet<PROCESS> PROCESS { get; set; }
    public DbSet<SETTINGGROUP> SETTINGGROUP { get; set; }
    public DbSet<MENU> MENU { get; set; }
    public DbSet<FILE> FILE { get; set; }
    public DbSet<NEWS> NEWS { get; set; }
    public DbSet<MENUFAVORITE> MENUFAVORITE { get; set; }
    public DbSet<LEARNINGCOURSE> LEARNINGCOURSE { get; set; }
    public DbSet<LEARNINGLEVEL> LEARNINGLEVEL { get; set; }
    public DbSet<CERTIFICATE> CERTIFICATE { get; set; }
    public DbSet<STUDENT_LESSON_LEARNINGTARGET> STUDENT_LESSON_LEARNINGTARGET { get; set; }
    public DbSet<LEARNINGTARGET> LEARNINGTARGET { get; set; }
    public DbSet<NEWS_ACCO> NEWS_ACCO { get; set; }
    public DbSet<USER_ACCO> USER_ACCO { get; set; }
    public DbSet<PROCESS_MESSAGETYPE_MESSAGETEMPLATE> PROCESS_MESSAGETYPE_MESSAGETEMPLATE { get; set; }
    public DbSet<EMAIL> EMAIL { get; set; }
    public DbSet<POSTALCODENLCITY> POSTALCODENLCITY { get; set; }
    public DbSet<POSTALCODENLRANGE> POSTALCODENLRANGE { get; set; }
    public DbSet<POSTALCODENLSTREET> POSTALCODENLSTREET { get; set; }
    public DbSet<MESSAGETEMPLATE> MESSAGETEMPLATE { get; set; }
    public DbSet<STUDENT_CERTIFICATE> STUDENT_CERTIFICATE { get; set; }
    public DbSet<LESSON> LESSON { get; set; }
    public DbSet<STUDENTGROUP> STUDENTGROUP { get; set; }
    public DbSet<STUDENTGROUPCATEGORY> STUDENTGROUPCATEGORY { get; set; }
    public DbSet<CERTIFICATEGROUP> CERTIFICATEGROUP { get; set; }
    public DbSet<LESSONGROUP> LESSONGROUP { get; set; }
    public DbSet<LESSONTIME> LESSONTIME { get; set; }
    public DbSet<STUDENT> STUDENT { get; set; }
    public DbSet<STUDENT_LESSON> STUDENT_LESSON { get; set; }
    public DbSet<CORPORATEBODY_PERSON> CORPORATEBODY_PERSON { get; set; }
    public DbSet<COUNTRY> COUNTRY { get; set; }
    public DbSet<OBJECT_ACTIVITY> OBJECT_ACTIVITY { get; set; }
    public DbSet<REGISTERARTICLE> REGISTERARTICLE { get; set; }
    public DbSet<REGISTERDEPOSIT> REGISTERDEPOSIT { get; set; }
    public DbSet<REGISTERDUPLICATE> REGISTERDUPLICATE { get; set; }
    public DbSet<BUTTONGROUP> BUTTONGROUP { get; set; }
    public DbSet<REGISTERDEBIT> REGISTERDEBIT { get; set; }
    public DbSet<TARIFF_TARIFFGROUP> TARIFF_TARIFFGROUP { get; set; }
    public DbSet<TARIFFGROUP> TARIFFGROUP { get; set; }
    public DbSet<VATTARIFF> VATTARIFF { get; set; }
    public DbSet<TARIFF> TARIFF { get; set; }
    public DbSet<VOUCHERTYPE> VOUCHERTYPE { get; set; }
    public DbSet<OBJECT> OBJECT { get; set; }
    public DbSet<OBJECTCOMPOSITION> OBJECTCOMPOSITION { get; set; }
    public DbSet<LEDGERACCOUNT> LEDGERACCOUNT { get; set; }
    public DbSet<OBJECT_OPENINGPERIOD> OBJECT_OPENINGPERIOD { get; set; }
    public DbSet<CLOSINGPERIOD> CLOSINGPERIOD { get; set; }
    public DbSet<OPENINGPERIOD> OPENINGPERIOD { get; set; }
    public DbSet<SCHEDULE> SCHEDULE { get; set; }
    public DbSet<CLOSINGPERIOD_CLOSINGPERIODGROUP> CLOSINGPERIOD_CLOSINGPERIODGROUP { get; set; }
    public DbSet<CLOSINGPERIODGROUP> CLOSINGPERIODGROUP { get; set; }
    public DbSet<REGISTERMONEYDIFFERENCE> REGISTERMONEYDIFFERENCE { get; set; }
    public DbSet<REGISTERACCESS_ACTIVITY> REGISTERACCESS_ACTIVITY { get; set; }
    public DbSet<REGISTERACCESS_LESSONGROUP> REGISTERACCESS_LESSONGROUP { get; set; }
    public DbSet<REGISTERACCESS_WAITLIST> REGISTERACCESS_WAITLIST { get; set; }
    public DbSet<REGISTERPAYIN> REGISTERPAYIN { get; set; }
    public DbSet<REGISTERPAYOUT> REGISTERPAYOUT { get; set; }
    public DbSet<PAYMENTMETHOD> PAYMENTMETHOD { get; set; }
    public DbSet<SHIFTMONEY> SHIFTMONEY { get; set; }
    public DbSet<TARIFF_ACCO> TARIFF_ACCO { get; set; }
    public DbSet<REGISTERDISCOUNT> REGISTERDISCOUNT { get; set; }
    public DbSet<REGISTERPACKAGECHOICEITEM> REGISTERPACKAGECHOICEITEM { get; set; }
    public DbSet<REGISTERPACKAGEITEM> REGISTERPACKAGEITEM { get; set; }
    public DbSet<REGISTERPACKAGE> REGISTERPACKAGE { get; set; }
    public DbSet<BUTTON> BUTTON { get; set; }
    public DbSet<IDENTIFICATION> IDENTIFICATION { get; set; }
    public DbSet<REGISTERIDENTIFICATION> REGISTERIDENTIFICATION { get; set; }
    public DbSet<REGISTERRETURNDEPOSIT> REGISTERRETURNDEPOSIT { get; set; }
    public DbSet<REGISTERRETURNDEBIT> REGISTERRETURNDEBIT { get; set; }
    public DbSet<DEBITDOSSIER> DEBITDOSSIER { get; set; }
    public DbSet<MAILING_PERSON> MAILING_PERSON { get; set; }
    public DbSet<SETTING> SETTING { get; set; }
    public DbSet<WAITLIST> WAITLIST { get; set; }
    public DbSet<STUDENT_LESSONDOSSIER> STUDENT_LESSONDOSSIER { get; set; }
    public DbSet<USER> USER { get; set; }
    public DbSet<SCOREMODULETHEME> SCOREMODULETHEME { get; set; }
    public DbSet<SCOREMODULEREWARD> SCOREMODULEREWARD { get; set; }
    public DbSet<SCOREMODULEREWARD_FILE> SCOREMODULEREWARD_FILE { get; set; }
    public DbSet<MAILING> MAILING { get; set; }
    public DbSet<SCOREMODULESMILEYS> SCOREMODULESMILEYS { get; set; }
    public DbSet<VATGROUP> VATGROUP { get; set; }
    public DbSet<DISPLAYMESSAGE> DISPLAYMESSAGE { get; set; }
    public DbSet<DISPLAYMESSAGEDETAIL> DISPLAYMESSAGEDETAIL { get; set; }
    public DbSet<POS> POS { get; set; }
    public DbSet<PERSONINSIDE> PERSONINSIDE { get; set; }
    public DbSet<APPLICATIONUSER_POS> APPLICATIONUSER_POS { get; set; }
    public DbSet<POSFRONTDESK_BUTTONGROUP> POSFRONTDESK_BUTTONGROUP { get; set; }
    public DbSet<CCVJOURNAL> CCVJOURNAL { get; set; }
    public DbSet<OBJECTSCHEDULE> OBJECTSCHEDULE { get; set; }
    public DbSet<OBJECTSCHEDULEITEM> OBJECTSCHEDULEITEM { get; set; }
    public DbSet<REGISTERACCESS_POS> REGISTERACCESS_POS { get; set; }
    public DbSet<POS_DEVICE> POS_DEVICE { get; set; }
    public DbSet<POSACCESSPOINT> POSACCESSPOINT { get; set; }
    public DbSet<POSACCESSPOINTGROUP> POSACCESSPOINTGROUP { get; set; }
    public DbSet<MESSAGETEMPLATE_FILE> MESSAGETEMPLATE_FILE { get; set; }
    public DbSet<CONCEPTORDER> CONCEPTORDER { get; set; }
    public DbSet<INVOICE> INVOICE { get; set; }
    public DbSet<INVOICELINE> INVOICELINE { get; set; }
    public DbSet<PAYMENT> PAYMENT { get; set; }
    public DbSet<ORDER> ORDER { get; set; }
    public DbSet<PERSON> PERSON { get; set; }
    public DbSet<SEPA> SEPA { get; set; }
    public DbSet<SEPAREFERENCE> SEPAREFERENCE { get; set; }
    public DbSet<ORDERLINE> ORDERLINE { get; set; }
    public DbSet<INSTALLMENTDOSSIER> INSTALLMENTDOSSIER { get; set; }
    public DbSet<SEPA_INSTALLMENT> SEPA_INSTALLMENT { get; set; }
    public DbSet<DEVICE> DEVICE { get; set; }
    public DbSet<ACTIVITY> ACTIVITY { get; set; }
    public DbSet<INSTALLMENT> INSTALLMENT { get; set; }
    public DbSet<ADDRESS> ADDRESS { get; set; }
    public DbSet<EMPLOYEEACCESSGROUP> EMPLOYEEACCESSGROUP { get; set; }
    public DbSet<EMPLOYEEACCESSGROUPTIME> EMPLOYEEACCESSGROUPTIME { get; set; }
    public DbSet<APPLICATIONUSER_EMPLOYEEACCESSGROUP> APPLICATIONUSER_EMPLOYEEACCESSGROUP { get; set; }
    public DbSet<EMPLOYEEACCESSGROUP_POSACCESSPOINT> EMPLOYEEACCESSGROUP_POSACCESSPOINT { get; set; }
    public DbSet<EMAIL_ATTACHMENT> EMAIL_ATTACHMENT { get; set; }
    public DbSet<MESSAGE> MESSAGE { get; set; }
    public DbSet<REGISTERGROUP> REGISTERGROUP { get; set; }
    public DbSet<POSFRONTDESK> POSFRONTDESK { get; set; }
    public DbSet<REGISTERACCESS> REGISTERACCESS { get; set; }
    public DbSet<CONCEPTORDERLINE> CONCEPTORDERLINE { get; set; }
    public DbSet<POSDIRECTDEBIT> POSDIRECTDEBIT { get; set; }
    public DbSet<POS_PAYMENTMETHOD> POS_PAYMENTMETHOD { get; set; }
    public DbSet<PERSON_IDENTIFICATIONDOSSIER> PERSON_IDENTIFICATIONDOSSIER { get; set; }
    public DbSet<PERSON_IDENTIFICATIONDOSSIERREMARK> PERSON_IDENTIFICATIONDOSSIERREMARK { get; set; }
    public DbSet<MAILING_FILE> MAILING_FILE { get; set; }
    public DbSet<POSMOBILEDEVICE> POSMOBILEDEVICE { get; set; }
    public DbSet<PREFERREDLESSONTIME> PREFERREDLESSONTIME { get; set; }
    public DbSet<PERSONDELETEDLOG> PERSONDELETEDLOG { get; set; }
    public DbSet<EXPORTSETTING> EXPORTSETTING { get; set; }
    public DbSet<EXPORTTEMPLATE_PAYMENTMETHOD> EXPORTTEMPLATE_PAYMENTMETHOD { get; set; }
    public DbSet<CA_LOCKER> CA_LOCKER { get; set; }
    public DbSet<CA_LOCKER_CA_TECHUNIT> CA_LOCKER_CA_TECHUNIT { get; set; }
    public DbSet<CA_LOCKERTYPE> CA_LOCKERTYPE { get; set; }
    public DbSet<CA_LOG> CA_LOG { get; set; }
    public DbSet<CA_TECHUNIT> CA_TECHUNIT { get; set; }
    public DbSet<POSACCESSPOINTMANAGER> POSACCESSPOINTMANAGER { get; set; }
    public DbSet<POSACCESSPOINTMANAGERCONFIG> POSACCESSPOINTMANAGERCONFIG { get; set; }
    public DbSet<EXPORTTEMPLATE_VATGROUP> EXPORTTEMPLATE_VATGROUP { get; set; }
    public DbSet<SHIFT> SHIFT { get; set; }
    public DbSet<EXPORTTEMPLATE> EXPORTTEMPLATE { get; set; }
    public DbSet<EXPORTHEADERCONFIG> EXPORTHEADERCONFIG { get; set; }
    public DbSet<APPLICATIONUSERPOPUP> APPLICATIONUSERPOPUP { get; set; }
    public DbSet<EXPORTDATAPAYMENT> EXPORTDATAPAYMENT { get; set; }
    public DbSet<EXPORTSALESROWCONFIG> EXPORTSALESROWCONFIG { get; set; }
    public DbSet<EXPORTPAYMENTROWCONFIG> EXPORTPAYMENTROWCONFIG { get; set; }
    public DbSet<EXPORTDATASALES> EXPORTDATASALES { get; set; }
    public DbSet<SHIFTCORRECTIONSET> SHIFTCORRECTIONSET { get; set; }
    public DbSet<EXPORTDOSSIER_SHIFT> EXPORTDOSSIER_SHIFT { get; set; }
    public DbSet<EXPORTDOSSIER> EXPORTDOSSIER { get; set; }
    public DbSet<POSMESSAGE> POSMESSAGE { get; set; }
    public DbSet<POSMESSAGECONFIG> POSMESSAGECONFIG { get; set; }
    public DbSet<ACCESSSOLD> ACCESSSOLD { get; set; }
    public DbSet<PERSON_IDENTIFICATION> PERSON_IDENTIFICATION { get; set; }
    public DbSet<CLOSINGPERIODGROUP_ACCO> CLOSINGPERIODGROUP_ACCO { get; set; }
    public DbSet<STUDENT_STUDENTGROUP_ACCESSSOLD> STUDENT_STUDENTGROUP_ACCESSSOLD { get; set; }
    public DbSet<ADVERTISEMENT> ADVERTISEMENT { get; set; }
    public DbSet<ADVERTISEMENTCOLLECTION> ADVERTISEMENTCOLLECTION { get; set; }
    public DbSet<ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY> ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY { get; set; }
    public DbSet<POSACCESSDISPLAY> POSACCESSDISPLAY { get; set; }
    public DbSet<POSACCESSDISPLAY_POSACCESSPOINT> POSACCESSDISPLAY_POSACCESSPOINT { get; set; }
    public DbSet<CUSTOMER> CUSTOMER { get; set; }
    public DbSet<STUDENT_STUDENTGROUP> STUDENT_STUDENTGROUP { get; set; }
    public DbSet<REGISTER> REGISTER { get; set; }
    public DbSet<ACCO> ACCO { get; set; }
    public DbSet<APPLICATIONUSER> APPLICATIONUSER { get; set; }
    public DbSet<BANKDEPOSIT> BANKDEPOSIT { get; set; }
    public DbSet<FINANCIALPERIOD> FINANCIALPERIOD { get; set; }
    public DbSet<UTILITYMETER> UTILITYMETER { get; set; }
    public DbSet<SHIFTCORRECTION> SHIFTCORRECTION { get; set; }
    public DbSet<ACCESS> ACCESS { get; set; }
    public DbSet<FINANCIALPERIOD_ACCO> FINANCIALPERIOD_ACCO { get; set; }
    public DbSet<UTILITYMETERREADING> UTILITYMETERREADING { get; set; }

    /// <summary>
    /// Null ids are sent as typed null int parameters, so the procedure gets a database NULL. The
    /// four ObjectParameter arguments are passed straight through, and their values are filled only
    /// after the returned rows have all been read.
    /// </summary>
    public virtual ObjectResult<SP_GETMANAGEMENTOVERVIEW_Result> SP_GETMANAGEMENTOVERVIEW(Nullable<int> acco_id, Nullable<int> learningLevel_id, ObjectParameter accommodationDescription, ObjectParameter learningLevelDescription, ObjectParameter expectedNumberOfLessons, ObjectParameter averageNumberOfLessons)
    {
        var acco_idParameter = acco_id.HasValue ?
            new ObjectParameter("acco_id", acco_id) :
            new ObjectParameter("acco_id", typeof(int));

        var learningLevel_idParameter = learningLevel_id.HasValue ?
            new ObjectParameter("learningLevel_id", learningLevel_id) :
            new ObjectParameter("learningLevel_id", typeof(int));

        // The name passed to ExecuteFunction must match a function import in the model. The
        // ObjectResult can be enumerated only once.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETMANAGEMENTOVERVIEW_Result>("SP_GETMANAGEMENTOVERVIEW", acco_idParameter, learningLevel_idParameter, accommodationDescription, learningLevelDescription, expectedNumberOfLessons, averageNumberOfLessons);
    }

    /// <summary>
    /// Same pattern with a single optional id: null becomes a typed NULL. The parameter name
    /// "Acco_id" is used as written.
    /// </summary>
    public virtual ObjectResult<SP_GETSTUDENTBASICOVERVIEW_Result> SP_GETSTUDENTBASICOVERVIEW(Nullable<int> acco_id)
    {
        var acco_idParameter = acco_id.HasValue ?
            new ObjectParameter("Acco_id", acco_id) :
            new ObjectParameter("Acco_id", typeof(int));

        // Returns a single-pass ObjectResult; materialize it, for example with ToList, if the rows
        // are needed more than once.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSTUDENTBASICOVERVIEW_Result>("SP_GETSTUDENTBASICOVERVIEW", acco_idParameter);
    }
}
}
