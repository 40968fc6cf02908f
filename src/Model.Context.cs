/*
 * Exposes database stored procedures as typed methods on the GaldaRexEntities context. Each method
 * turns its arguments into named ObjectParameter objects, using a typed parameter with no value
 * wherever an argument is null. It then passes the procedure name and those parameters to the
 * ObjectContext that the DbContext wraps, which runs the procedure and maps each returned row to a
 * result type. The methods share no state besides the context itself and need no particular call
 * order, and each call runs its procedure again rather than reusing earlier rows.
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
        /// Runs SP_GETINSTALLMENTS with nine filter arguments, any of which may be null. For
        /// example, SP_GETINSTALLMENTS(5, null, null, null, null, null, null, null, true) sends 5
        /// as searchByPerson_id, true as includeInvoiced, and typed nulls for the other seven. What
        /// a null filter means is decided inside the procedure, not here. Being virtual, the method
        /// can be overridden by a derived context or a test double.
        /// </summary>
        public virtual ObjectResult<SP_GETINSTALLMENTS_Result> SP_GETINSTALLMENTS(Nullable<int> searchByPerson_id, Nullable<System.DateTime> searchByStartDate, Nullable<System.DateTime> searchByEndDate, string searchByReference, string searchByIban, string searchByInstallmentStatus, Nullable<int> searchBySepaMessageId, Nullable<int> searchByAcco_id, Nullable<bool> includeInvoiced)
        {
            // A nullable value goes in only when HasValue is true. Otherwise the parameter is
            // built from typeof(int), so it still carries its type but holds no value and reaches
            // the procedure as a typed null. The quoted name is matched against the function
            // import's parameter of that name.
            var searchByPerson_idParameter = searchByPerson_id.HasValue ?
                new ObjectParameter("searchByPerson_id", searchByPerson_id) :
                new ObjectParameter("searchByPerson_id", typeof(int));
    
            // Same pattern for a DateTime. A null start date gives a DateTime-typed parameter with
            // no value, not DateTime.MinValue.
            var searchByStartDateParameter = searchByStartDate.HasValue ?
                new ObjectParameter("searchByStartDate", searchByStartDate) :
                new ObjectParameter("searchByStartDate", typeof(System.DateTime));
    
            var searchByEndDateParameter = searchByEndDate.HasValue ?
                new ObjectParameter("searchByEndDate", searchByEndDate) :
                new ObjectParameter("searchByEndDate", typeof(System.DateTime));
    
            // Strings have no HasValue, so a reference check takes its place. A null string is
            // sent as a string-typed null, and any other string is passed through unchanged.
            var searchByReferenceParameter = searchByReference != null ?
                new ObjectParameter("searchByReference", searchByReference) :
                new ObjectParameter("searchByReference", typeof(string));
    
            var searchByIbanParameter = searchByIban != null ?
                new ObjectParameter("searchByIban", searchByIban) :
                new ObjectParameter("searchByIban", typeof(string));
    
            var searchByInstallmentStatusParameter = searchByInstallmentStatus != null ?
                new ObjectParameter("searchByInstallmentStatus", searchByInstallmentStatus) :
                new ObjectParameter("searchByInstallmentStatus", typeof(string));
    
            // The SEPA message id filter is an int like the person id, so it gets the same
            // treatment. A null becomes an int-typed empty parameter.
            var searchBySepaMessageIdParameter = searchBySepaMessageId.HasValue ?
                new ObjectParameter("searchBySepaMessageId", searchBySepaMessageId) :
                new ObjectParameter("searchBySepaMessageId", typeof(int));
    
            var searchByAcco_idParameter = searchByAcco_id.HasValue ?
                new ObjectParameter("searchByAcco_id", searchByAcco_id) :
                new ObjectParameter("searchByAcco_id", typeof(int));
    
            // A null includeInvoiced becomes a bool-typed null, not false. The procedure therefore
            // receives null here, and only an explicit true or false carries a value.
            var includeInvoicedParameter = includeInvoiced.HasValue ?
                new ObjectParameter("includeInvoiced", includeInvoiced) :
                new ObjectParameter("includeInvoiced", typeof(bool));
    
            // DbContext has no ExecuteFunction, so the cast to IObjectContextAdapter reaches the
            // underlying ObjectContext. ExecuteFunction runs the procedure named by the function
            // import and returns an ObjectResult that streams the rows. An ObjectResult can be
            // enumerated only once, so call ToList first if the rows are needed more than once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETINSTALLMENTS_Result>("SP_GETINSTALLMENTS", searchByPerson_idParameter, searchByStartDateParameter, searchByEndDateParameter, searchByReferenceParameter, searchByIbanParameter, searchByInstallmentStatusParameter, searchBySepaMessageIdParameter, searchByAcco_idParameter, includeInvoicedParameter);
        }
    
        /// <summary>
        /// Runs SP_GETIDENTIFICATIONHISTORY for a single person id and maps each row to
        /// SP_GETIDENTIFICATIONHISTORY_Result. A null id is sent as an int-typed null.
        /// </summary>
        public virtual ObjectResult<SP_GETIDENTIFICATIONHISTORY_Result> SP_GETIDENTIFICATIONHISTORY(Nullable<int> person_id)
        {
            // The name string is spelled Person_id here, while other methods such as
            // SP_SM_GETACTIVESTUDENTS use person_id. Keep each spelling exactly as written,
            // because it is matched against that import's own parameter.
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("Person_id", person_id) :
                new ObjectParameter("Person_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETIDENTIFICATIONHISTORY_Result>("SP_GETIDENTIFICATIONHISTORY", person_idParameter);
        }
    
        /// <summary>
        /// Runs SP_GETPOSACCESSOVERVIEW over a start and end date plus a posXml string. The string
        /// is forwarded unchanged, so the caller must build it in whatever form the procedure
        /// reads.
        /// </summary>
        public virtual ObjectResult<SP_GETPOSACCESSOVERVIEW_Result> SP_GETPOSACCESSOVERVIEW(Nullable<System.DateTime> dateStart, Nullable<System.DateTime> dateEnd, string posXml)
        {
            var dateStartParameter = dateStart.HasValue ?
                new ObjectParameter("dateStart", dateStart) :
                new ObjectParameter("dateStart", typeof(System.DateTime));
    
            var dateEndParameter = dateEnd.HasValue ?
                new ObjectParameter("dateEnd", dateEnd) :
                new ObjectParameter("dateEnd", typeof(System.DateTime));
    
            // Only a null posXml becomes a typed null. Every other string, whatever its content,
            // is passed as the parameter value.
            var posXmlParameter = posXml != null ?
                new ObjectParameter("posXml", posXml) :
                new ObjectParameter("posXml", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETPOSACCESSOVERVIEW_Result>("SP_GETPOSACCESSOVERVIEW", dateStartParameter, dateEndParameter, posXmlParameter);
        }
    
        /// <summary>
        /// Runs SP_GETLATESTACCESS for one shift id. The procedure's rows come back as
        /// SP_GETLATESTACCESS_Result objects.
        /// </summary>
        public virtual ObjectResult<SP_GETLATESTACCESS_Result> SP_GETLATESTACCESS(Nullable<int> shift_id)
        {
            var shift_idParameter = shift_id.HasValue ?
                new ObjectParameter("shift_id", shift_id) :
                new ObjectParameter("shift_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLATESTACCESS_Result>("SP_GETLATESTACCESS", shift_idParameter);
        }
    
        /// <summary>
        /// Runs SP_GETLASTTRANSACTIONS with a shift id and a top count. Both are forwarded as
        /// given, so a call with top null sends an int-typed null rather than any default count,
        /// and a call with top 10 sends 10.
        /// </summary>
        public virtual ObjectResult<SP_GETLASTTRANSACTIONS_Result> SP_GETLASTTRANSACTIONS(Nullable<int> shift_id, Nullable<int> top)
        {
            var shift_idParameter = shift_id.HasValue ?
                new ObjectParameter("shift_id", shift_id) :
                new ObjectParameter("shift_id", typeof(int));
    
            var topParameter = top.HasValue ?
                new ObjectParameter("top", top) :
                new ObjectParameter("top", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLASTTRANSACTIONS_Result>("SP_GETLASTTRANSACTIONS", shift_idParameter, topParameter);
        }
    
        /// <summary>
        /// Runs SP_GETLESSONLISTSFORPRINTING with lessonDate, lessonDateTill and an xmlCode string.
        /// Each date is optional at this layer, and a missing one is sent as a DateTime-typed null.
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONLISTSFORPRINTING_Result> SP_GETLESSONLISTSFORPRINTING(Nullable<System.DateTime> lessonDate, Nullable<System.DateTime> lessonDateTill, string xmlCode)
        {
            var lessonDateParameter = lessonDate.HasValue ?
                new ObjectParameter("lessonDate", lessonDate) :
                new ObjectParameter("lessonDate", typeof(System.DateTime));
    
            var lessonDateTillParameter = lessonDateTill.HasValue ?
                new ObjectParameter("lessonDateTill", lessonDateTill) :
                new ObjectParameter("lessonDateTill", typeof(System.DateTime));
    
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONLISTSFORPRINTING_Result>("SP_GETLESSONLISTSFORPRINTING", lessonDateParameter, lessonDateTillParameter, xmlCodeParameter);
        }
    
        /// <summary>
        /// Runs SP_GETLESSONTIMESFORPRINTING with an acco_id and the same lessonDate and
        /// lessonDateTill parameter names that SP_GETLESSONLISTSFORPRINTING uses. Here acco_id
        /// comes first in both the method signature and the parameter list.
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONTIMESFORPRINTING_Result> SP_GETLESSONTIMESFORPRINTING(Nullable<int> acco_id, Nullable<System.DateTime> lessonDate, Nullable<System.DateTime> lessonDateTill)
        {
            var acco_idParameter = acco_id.HasValue ?
                new ObjectParameter("acco_id", acco_id) :
                new ObjectParameter("acco_id", typeof(int));
    
            var lessonDateParameter = lessonDate.HasValue ?
                new ObjectParameter("lessonDate", lessonDate) :
                new ObjectParameter("lessonDate", typeof(System.DateTime));
    
            var lessonDateTillParameter = lessonDateTill.HasValue ?
                new ObjectParameter("lessonDateTill", lessonDateTill) :
                new ObjectParameter("lessonDateTill", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONTIMESFORPRINTING_Result>("SP_GETLESSONTIMESFORPRINTING", acco_idParameter, lessonDateParameter, lessonDateTillParameter);
        }
    
        /// <summary>
        /// Runs the subscription variant of the residual access value overview with an xmlCode
        /// string and a reference date. The method below takes the same two arguments under the
        /// same names but calls the credits procedure and maps rows to a different result type.
        /// Pick the method by the procedure you need, since the argument shapes cannot tell them
        /// apart.
        /// </summary>
        public virtual ObjectResult<SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_SUBSCRIPTION_Result> SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_SUBSCRIPTION(string xmlCode, Nullable<System.DateTime> referenceDate)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));
    
            var referenceDateParameter = referenceDate.HasValue ?
                new ObjectParameter("referenceDate", referenceDate) :
                new ObjectParameter("referenceDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_SUBSCRIPTION_Result>("SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_SUBSCRIPTION", xmlCodeParameter, referenceDateParameter);
        }
    
        /// <summary>
        /// Credits counterpart of the method above. Its parameter building is identical, and only
        /// the procedure name and the result type
        /// SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_CREDITS_Result differ.
        /// </summary>
        public virtual ObjectResult<SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_CREDITS_Result> SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_CREDITS(string xmlCode, Nullable<System.DateTime> referenceDate)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));
    
            var referenceDateParameter = referenceDate.HasValue ?
                new ObjectParameter("referenceDate", referenceDate) :
                new ObjectParameter("referenceDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_CREDITS_Result>("SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_CREDITS", xmlCodeParameter, referenceDateParameter);
        }
    
        /// <summary>
        /// Runs SP_GETLESSONGROUPSBYFILTER with five optional int filters and an accoXml string.
        /// For example, passing only activity_id 3 sends 3 as Activity_id and typed nulls for
        /// ApplicationUser_id, LearningCourse_id, LearningLevel_id, ActivityGroup_id and accoXml.
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONGROUPSBYFILTER_Result> SP_GETLESSONGROUPSBYFILTER(Nullable<int> applicationUser_id, Nullable<int> activity_id, Nullable<int> learningCourse_id, Nullable<int> learningLevel_id, Nullable<int> activityGroup_id, string accoXml)
        {
            // These name strings start with a capital letter (ApplicationUser_id, Activity_id and
            // so on), while accoXml does not. Each must stay as the import declares it.
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));
    
            var activity_idParameter = activity_id.HasValue ?
                new ObjectParameter("Activity_id", activity_id) :
                new ObjectParameter("Activity_id", typeof(int));
    
            var learningCourse_idParameter = learningCourse_id.HasValue ?
                new ObjectParameter("LearningCourse_id", learningCourse_id) :
                new ObjectParameter("LearningCourse_id", typeof(int));
    
            var learningLevel_idParameter = learningLevel_id.HasValue ?
                new ObjectParameter("LearningLevel_id", learningLevel_id) :
                new ObjectParameter("LearningLevel_id", typeof(int));
    
            var activityGroup_idParameter = activityGroup_id.HasValue ?
                new ObjectParameter("ActivityGroup_id", activityGroup_id) :
                new ObjectParameter("ActivityGroup_id", typeof(int));
    
            var accoXmlParameter = accoXml != null ?
                new ObjectParameter("accoXml", accoXml) :
                new ObjectParameter("accoXml", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONGROUPSBYFILTER_Result>("SP_GETLESSONGROUPSBYFILTER", applicationUser_idParameter, activity_idParameter, learningCourse_idParameter, learningLevel_idParameter, activityGroup_idParameter, accoXmlParameter);
        }
    
        /// <summary>
        /// Runs SP_GETLESSONSOFDATE for an application user, a single date and an instructor id.
        /// Each argument becomes its own typed parameter, null or not.
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONSOFDATE_Result> SP_GETLESSONSOFDATE(Nullable<int> applicationUser_id, Nullable<System.DateTime> givenDate, Nullable<int> instructor_id)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));
    
            var givenDateParameter = givenDate.HasValue ?
                new ObjectParameter("givenDate", givenDate) :
                new ObjectParameter("givenDate", typeof(System.DateTime));
    
            var instructor_idParameter = instructor_id.HasValue ?
                new ObjectParameter("instructor_id", instructor_id) :
                new ObjectParameter("instructor_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONSOFDATE_Result>("SP_GETLESSONSOFDATE", applicationUser_idParameter, givenDateParameter, instructor_idParameter);
        }
    
        /// <summary>
        /// Runs SP_GETLOGINSCOREMODULEOVERVIEW for a learning course and a date range. The date
        /// parameters are named DateFrom and DateTo with capitals, unlike the lower-case date names
        /// in the lesson printing methods.
        /// </summary>
        public virtual ObjectResult<SP_GETLOGINSCOREMODULEOVERVIEW_Result> SP_GETLOGINSCOREMODULEOVERVIEW(Nullable<int> learningCourse_id, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo)
        {
            var learningCourse_idParameter = learningCourse_id.HasValue ?
                new ObjectParameter("LearningCourse_id", learningCourse_id) :
                new ObjectParameter("LearningCourse_id", typeof(int));
    
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("DateFrom", dateFrom) :
                new ObjectParameter("DateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("DateTo", dateTo) :
                new ObjectParameter("DateTo", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLOGINSCOREMODULEOVERVIEW_Result>("SP_GETLOGINSCOREMODULEOVERVIEW", learningCourse_idParameter, dateFromParameter, dateToParameter);
        }
    
        /// <summary>
        /// Runs SP_PERSON_IDENTIFICATIONDOSSIER with xmlCode first and person_id second. Callers
        /// pass arguments by position, so reordering this signature would silently swap nothing at
        /// compile time only when the types differ; here they do differ (string and int), so a swap
        /// would fail to compile.
        /// </summary>
        public virtual ObjectResult<SP_PERSON_IDENTIFICATIONDOSSIER_Result> SP_PERSON_IDENTIFICATIONDOSSIER(string xmlCode, Nullable<int> person_id)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));
    
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_PERSON_IDENTIFICATIONDOSSIER_Result>("SP_PERSON_IDENTIFICATIONDOSSIER", xmlCodeParameter, person_idParameter);
        }
    
        /// <summary>
        /// Runs SP_PERSON_STUDENTHISTORY for one person id, sent under the capitalised name
        /// Person_id.
        /// </summary>
        public virtual ObjectResult<SP_PERSON_STUDENTHISTORY_Result> SP_PERSON_STUDENTHISTORY(Nullable<int> person_id)
        {
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("Person_id", person_id) :
                new ObjectParameter("Person_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_PERSON_STUDENTHISTORY_Result>("SP_PERSON_STUDENTHISTORY", person_idParameter);
        }
    
        /// <summary>
        /// Runs SP_GETINVOICESFORACCO with an acco id, a person id, a status, an order date range
        /// and two include flags. Status is a Nullable&lt;byte&gt;, so a caller holding an int must
        /// cast it. In the default unchecked context, (byte)300 becomes 44 before it is ever sent.
        /// </summary>
        public virtual ObjectResult<SP_GETINVOICESFORACCO_Result> SP_GETINVOICESFORACCO(Nullable<int> acco_id, Nullable<int> person_id, Nullable<byte> status, Nullable<System.DateTime> orderStartDate, Nullable<System.DateTime> orderEndDate, Nullable<bool> includeEmail, Nullable<bool> includeMail)
        {
            var acco_idParameter = acco_id.HasValue ?
                new ObjectParameter("acco_id", acco_id) :
                new ObjectParameter("acco_id", typeof(int));
    
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));
    
            // The empty fallback is typed as byte to match the status argument, so a null status
            // reaches the procedure as a byte-typed null.
            var statusParameter = status.HasValue ?
                new ObjectParameter("status", status) :
                new ObjectParameter("status", typeof(byte));
    
            var orderStartDateParameter = orderStartDate.HasValue ?
                new ObjectParameter("orderStartDate", orderStartDate) :
                new ObjectParameter("orderStartDate", typeof(System.DateTime));
    
            var orderEndDateParameter = orderEndDate.HasValue ?
                new ObjectParameter("orderEndDate", orderEndDate) :
                new ObjectParameter("orderEndDate", typeof(System.DateTime));
    
            // The two flags are independent nullable bools. Passing includeEmail true and
            // includeMail null sends true and a bool-typed null respectively.
            var includeEmailParameter = includeEmail.HasValue ?
                new ObjectParameter("includeEmail", includeEmail) :
                new ObjectParameter("includeEmail", typeof(bool));
    
            var includeMailParameter = includeMail.HasValue ?
                new ObjectParameter("includeMail", includeMail) :
                new ObjectParameter("includeMail", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETINVOICESFORACCO_Result>("SP_GETINVOICESFORACCO", acco_idParameter, person_idParameter, statusParameter, orderStartDateParameter, orderEndDateParameter, includeEmailParameter, includeMailParameter);
        }
    
        /// <summary>
        /// Runs SP_GETDATAFORLOGINEMAIL for one person id and maps the rows to
        /// SP_GETDATAFORLOGINEMAIL_Result.
        /// </summary>
        public virtual ObjectResult<SP_GETDATAFORLOGINEMAIL_Result> SP_GETDATAFORLOGINEMAIL(Nullable<int> person_id)
        {
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("Person_id", person_id) :
                new ObjectParameter("Person_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETDATAFORLOGINEMAIL_Result>("SP_GETDATAFORLOGINEMAIL", person_idParameter);
        }
    
        /// <summary>
        /// Runs SP_GETSTUDENTSUBSCRIPTIONS with a user id, a student id, a byte filter type and an
        /// accoXml string. The user parameter name is spelled ApplictionUser_id and must stay
        /// spelled that way to match the import.
        /// </summary>
        public virtual ObjectResult<SP_GETSTUDENTSUBSCRIPTIONS_Result> SP_GETSTUDENTSUBSCRIPTIONS(Nullable<int> applictionUser_id, Nullable<int> student_id, Nullable<byte> filterType, string accoXml)
        {
            var applictionUser_idParameter = applictionUser_id.HasValue ?
                new ObjectParameter("ApplictionUser_id", applictionUser_id) :
                new ObjectParameter("ApplictionUser_id", typeof(int));
    
            var student_idParameter = student_id.HasValue ?
                new ObjectParameter("Student_id", student_id) :
                new ObjectParameter("Student_id", typeof(int));
    
            // The filter type uses the same byte handling as the invoice status. A null gives a
            // byte-typed empty parameter.
            var filterTypeParameter = filterType.HasValue ?
                new ObjectParameter("FilterType", filterType) :
                new ObjectParameter("FilterType", typeof(byte));
    
            var accoXmlParameter = accoXml != null ?
                new ObjectParameter("accoXml", accoXml) :
                new ObjectParameter("accoXml", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSTUDENTSUBSCRIPTIONS_Result>("SP_GETSTUDENTSUBSCRIPTIONS", applictionUser_idParameter, student_idParameter, filterTypeParameter, accoXmlParameter);
        }
    
        /// <summary>
        /// Runs SP_SM_GETACTIVESTUDENTS for one person id, using the lower-case name person_id.
        /// </summary>
        public virtual ObjectResult<SP_SM_GETACTIVESTUDENTS_Result> SP_SM_GETACTIVESTUDENTS(Nullable<int> person_id)
        {
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_SM_GETACTIVESTUDENTS_Result>("SP_SM_GETACTIVESTUDENTS", person_idParameter);
        }
    
        /// <summary>
        /// Runs SP_EMAILTOSTUDENTGROUP_GETOVERVIEW with a single xmlStudentGroups string. The
        /// string is forwarded unchanged, and a null string is sent as a string-typed null.
        /// </summary>
        public virtual ObjectResult<SP_EMAILTOSTUDENTGROUP_GETOVERVIEW_Result> SP_EMAILTOSTUDENTGROUP_GETOVERVIEW(string xmlStudentGroups)
        {
            var xmlStudentGroupsParameter = xmlStudentGroups != null ?
                new ObjectParameter("xmlStudentGroups", xmlStudentGroups) :
                new ObjectParameter("xmlStudentGroups", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_EMAILTOSTUDENTGROUP_GETOVERVIEW_Result>("SP_EMAILTOSTUDENTGROUP_GETOVERVIEW", xmlStudentGroupsParameter);
        }
    
        /// <summary>
        /// Runs SP_EXTENDSUBSCRIPTIONS with an end date, an AccoIds string and an application user
        /// id. AccoIds is one string, not a collection, so combining several ids into it is left to
        /// the caller. The procedure starts when ExecuteFunction is called, not when the returned
        /// rows are enumerated.
        /// </summary>
        public virtual ObjectResult<SP_EXTENDSUBSCRIPTIONS_Result> SP_EXTENDSUBSCRIPTIONS(Nullable<System.DateTime> endDate, string accoIds, Nullable<int> applicationUserId)
        {
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("endDate", endDate) :
                new ObjectParameter("endDate", typeof(System.DateTime));
    
            var accoIdsParameter = accoIds != null ?
                new ObjectParameter("AccoIds", accoIds) :
                new ObjectParameter("AccoIds", typeof(string));
    
            var applicationUserIdParameter = applicationUserId.HasValue ?
                new ObjectParameter("ApplicationUserId", applicationUserId) :
                new ObjectParameter("ApplicationUserId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_EXTENDSUBSCRIPTIONS_Result>("SP_EXTENDSUBSCRIPTIONS", endDateParameter, accoIdsParameter, applicationUserIdParameter);
        }
    
        /// <summary>
        /// Runs SP_GETEXTENDABLESUBSCRIPTIONS with the same endDate and AccoIds names as
        /// SP_EXTENDSUBSCRIPTIONS, but without the application user id.
        /// </summary>
        public virtual ObjectResult<SP_GETEXTENDABLESUBSCRIPTIONS_Result> SP_GETEXTENDABLESUBSCRIPTIONS(Nullable<System.DateTime> endDate, string accoIds)
        {
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("endDate", endDate) :
                new ObjectParameter("endDate", typeof(System.DateTime));
    
            var accoIdsParameter = accoIds != null ?
                new ObjectParameter("AccoIds", accoIds) :
                new ObjectParameter("AccoIds", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETEXTENDABLESUBSCRIPTIONS_Result>("SP_GETEXTENDABLESUBSCRIPTIONS", endDateParameter, accoIdsParameter);
        }
    
        /// <summary>
        /// Runs SP_GETCERTIFICATEGROUPOVERVIEW with a single xmlCode string and maps the rows to
        /// SP_GETCERTIFICATEGROUPOVERVIEW_Result.
        /// </summary>
        public virtual ObjectResult<SP_GETCERTIFICATEGROUPOVERVIEW_Result> SP_GETCERTIFICATEGROUPOVERVIEW(string xmlCode)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETCERTIFICATEGROUPOVERVIEW_Result>("SP_GETCERTIFICATEGROUPOVERVIEW", xmlCodeParameter);
        }
    
        /// <summary>
        /// Runs SP_GETLESSONPRESENCEOVERVIEW for an optional learning course and learning level.
        /// Each one is sent as its value or as an int-typed null.
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONPRESENCEOVERVIEW_Result> SP_GETLESSONPRESENCEOVERVIEW(Nullable<int> learningCourse_id, Nullable<int> learningLevel_id)
        {
            var learningCourse_idParameter = learningCourse_id.HasValue ?
                new ObjectParameter("LearningCourse_id", learningCourse_id) :
                new ObjectParameter("LearningCourse_id", typeof(int));
    
            var learningLevel_idParameter = learningLevel_id.HasValue ?
                new ObjectParameter("LearningLevel_id", learningLevel_id) :
                new ObjectParameter("LearningLevel_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONPRESENCEOVERVIEW_Result>("SP_GETLESSONPRESENCEOVERVIEW", learningCourse_idParameter, learningLevel_idParameter);
        }
    
        /// <summary>
        /// Runs SP_GETSALESOVERVIEWINFO_VAT with two strings, xmlShiftCode and
        /// xmlRegisterGroupCode. Each is forwarded as given or, when null, as a string-typed null.
        /// </summary>
        public virtual ObjectResult<SP_GETSALESOVERVIEWINFO_VAT_Result> SP_GETSALESOVERVIEWINFO_VAT(string xmlShiftCode, string xmlRegisterGroupCode)
        {
            var xmlShiftCodeParameter = xmlShiftCode != null ?
                new ObjectParameter("xmlShiftCode", xmlShiftCode) :
                new ObjectParameter("xmlShiftCode", typeof(string));
    
            var xmlRegisterGroupCodeParameter = xmlRegisterGroupCode != null ?
                new ObjectParameter("xmlRegisterGroupCode", xmlRegisterGroupCode) :
                new ObjectParameter("xmlRegisterGroupCode", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSALESOVERVIEWINFO_VAT_Result>("SP_GETSALESOVERVIEWINFO_VAT", xmlShiftCodeParameter, xmlRegisterGroupCodeParameter);
        }
    
        /// <summary>
        /// Runs SP_GETPERSONVISTSRECEIPT for a user, a person and a point-of-sale id. Unlike the
        /// other methods, the generic argument is string, so each row is read as a plain string
        /// value instead of being mapped to a result class.
        /// </summary>
        public virtual ObjectResult<string> SP_GETPERSONVISTSRECEIPT(Nullable<int> applicationUser_id, Nullable<int> person_id, Nullable<int> pos_id)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("applicationUser_id", applicationUser_id) :
                new ObjectParameter("applicationUser_id", typeof(int));
    
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));
    
            var pos_idParameter = pos_id.HasValue ?
                new ObjectParameter("pos_id", pos_id) :
                new ObjectParameter("pos_id", typeof(int));
    
            // The element type passed to ExecuteFunction must agree with the import's declared
            // return type. Changing string here to a class would require the import to return that
            // type.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("SP_GETPERSONVISTSRECEIPT", applicationUser_idParameter, person_idParameter, pos_idParameter);
        }
    
        /// <summary>
        /// Runs SP_GETBALANCEPERSHIFTOVERVIEW with one xmlCode string and returns its rows as
        /// SP_GETBALANCEPERSHIFTOVERVIEW_Result. As with every method here, the ObjectResult can be
        /// read only once.
        /// </summary>
        public virtual ObjectResult<SP_GETBALANCEPERSHIFTOVERVIEW_Result> SP_GETBALANCEPERSHIFTOVERVIEW(string xmlCode)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETBALANCEPERSHIFTOVERVIEW_Result>("SP_GETBALANCEPERSHIFTOVERVIEW", xmlCodeParameter);
        }
    }
}
