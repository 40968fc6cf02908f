/*
 * Exposes database stored procedures as typed methods on the Entity Framework context, so callers
 * can reach them through the same GaldaRexEntities object they use for sets and SaveChanges. Each
 * method turns its nullable arguments into ObjectParameter instances and hands them, with the
 * function import name, to the ObjectContext behind this DbContext. Queries come back as
 * ObjectResult sequences of entities, complex result types or scalars, and commands come back as
 * an int from the non-generic ExecuteFunction. Some procedures also return values through
 * caller-supplied ObjectParameter objects. Methods on entity results have a second overload taking
 * a MergeOption, which sets how returned rows merge with entities the context already tracks.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace GaldaRex.Model
{
    public partial class GaldaRexEntities : DbContext
    {
        /// <summary>
        /// Runs SP_GETSTUDENTLEARNINGCOURSES for one student and materializes each row as a
        /// LEARNINGCOURSE entity with the default merge behaviour. The ObjectResult can be
        /// enumerated only once; a second enumeration throws, so call ToList when the rows are
        /// needed more than once.
        /// </summary>
        public virtual ObjectResult<LEARNINGCOURSE> SP_GETSTUDENTLEARNINGCOURSES(Nullable<int> student_id)
        {
            // A null student_id still produces a parameter, typed as int but with no value, so the
            // procedure gets a database NULL instead of losing the parameter. For example, 42 is
            // sent as Student_id = 42, and null as a typed NULL. The name string has to match the
            // function import's parameter name.
            var student_idParameter = student_id.HasValue ?
                new ObjectParameter("Student_id", student_id) :
                new ObjectParameter("Student_id", typeof(int));

            // The cast to IObjectContextAdapter reaches the ObjectContext under this DbContext,
            // because DbContext has no ExecuteFunction of its own; the results are tracked by this
            // same context.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LEARNINGCOURSE>("SP_GETSTUDENTLEARNINGCOURSES", student_idParameter);
        }

        /// <summary>
        /// Same call as the overload above, but the caller picks the MergeOption, for example
        /// NoTracking to read courses without attaching them, or OverwriteChanges to refresh
        /// already tracked LEARNINGCOURSE instances with the database values.
        /// </summary>
        public virtual ObjectResult<LEARNINGCOURSE> SP_GETSTUDENTLEARNINGCOURSES(Nullable<int> student_id, MergeOption mergeOption)
        {
            var student_idParameter = student_id.HasValue ?
                new ObjectParameter("Student_id", student_id) :
                new ObjectParameter("Student_id", typeof(int));

            // The MergeOption goes between the function name and the parameters; this is the
            // ExecuteFunction overload that accepts it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LEARNINGCOURSE>("SP_GETSTUDENTLEARNINGCOURSES", mergeOption, student_idParameter);
        }

        /// <summary>
        /// Asks SP_GETNEWSFORUSER for NEWS entities for a person, passing the two flags as nullable
        /// bools. A null flag reaches the procedure as NULL, not as false, so the procedure decides
        /// what a missing flag means.
        /// </summary>
        public virtual ObjectResult<NEWS> SP_GETNEWSFORUSER(Nullable<int> person_id, Nullable<bool> showInternal, Nullable<bool> showExternal)
        {
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("Person_id", person_id) :
                new ObjectParameter("Person_id", typeof(int));

            // Each of the three arguments is wrapped on its own, so any mix of null and set values
            // works; showInternal = true with showExternal = null sends 1 and NULL.
            var showInternalParameter = showInternal.HasValue ?
                new ObjectParameter("ShowInternal", showInternal) :
                new ObjectParameter("ShowInternal", typeof(bool));

            var showExternalParameter = showExternal.HasValue ?
                new ObjectParameter("ShowExternal", showExternal) :
                new ObjectParameter("ShowExternal", typeof(bool));

            // Parameters are passed in the order person, internal, external. EF binds them by
            // name, not by position.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<NEWS>("SP_GETNEWSFORUSER", person_idParameter, showInternalParameter, showExternalParameter);
        }

        /// <summary>
        /// MergeOption variant of SP_GETNEWSFORUSER; it builds the parameters the same way and
        /// differs only in how the NEWS rows are attached to the context.
        /// </summary>
        public virtual ObjectResult<NEWS> SP_GETNEWSFORUSER(Nullable<int> person_id, Nullable<bool> showInternal, Nullable<bool> showExternal, MergeOption mergeOption)
        {
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("Person_id", person_id) :
                new ObjectParameter("Person_id", typeof(int));

            var showInternalParameter = showInternal.HasValue ?
                new ObjectParameter("ShowInternal", showInternal) :
                new ObjectParameter("ShowInternal", typeof(bool));

            var showExternalParameter = showExternal.HasValue ?
                new ObjectParameter("ShowExternal", showExternal) :
                new ObjectParameter("ShowExternal", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<NEWS>("SP_GETNEWSFORUSER", mergeOption, person_idParameter, showInternalParameter, showExternalParameter);
        }

        /// <summary>
        /// Calls EXCHANGE_DISPLAYORDER with a table name and two item ids and returns its rows as
        /// nullable ints. Each element may be null if the procedure returns a NULL value in that
        /// column.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> EXCHANGE_DISPLAYORDER(string tableName, Nullable<int> movedItemID, Nullable<int> toItemID)
        {
            // Reference-type arguments are checked against null rather than HasValue; a null
            // tableName becomes a string-typed NULL parameter. An empty string is not null and is
            // passed as it is.
            var tableNameParameter = tableName != null ?
                new ObjectParameter("tableName", tableName) :
                new ObjectParameter("tableName", typeof(string));

            var movedItemIDParameter = movedItemID.HasValue ?
                new ObjectParameter("movedItemID", movedItemID) :
                new ObjectParameter("movedItemID", typeof(int));

            var toItemIDParameter = toItemID.HasValue ?
                new ObjectParameter("toItemID", toItemID) :
                new ObjectParameter("toItemID", typeof(int));

            // Calling this method runs the procedure; whatever it changes in the database is not
            // routed through SaveChanges or the change tracker.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("EXCHANGE_DISPLAYORDER", tableNameParameter, movedItemIDParameter, toItemIDParameter);
        }

        /// <summary>
        /// Takes no arguments and returns SP_CLEANUPDATABASE_Result rows. That is a complex result
        /// type, not an entity, so there is no MergeOption overload and the rows are never tracked.
        /// </summary>
        public virtual ObjectResult<SP_CLEANUPDATABASE_Result> SP_CLEANUPDATABASE()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_CLEANUPDATABASE_Result>("SP_CLEANUPDATABASE");
        }

        /// <summary>
        /// Returns STUDENTGROUPCATEGORY entities for an application user and a filter type.
        /// filterType is a nullable byte, so callers can only pass 0 to 255 or null; a larger int
        /// has to be cast by the caller before the call compiles.
        /// </summary>
        public virtual ObjectResult<STUDENTGROUPCATEGORY> SP_GETSTUDENTGROUPCATEGORIESFORFILTER(Nullable<int> applicationUser_id, Nullable<byte> filterType)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            // Typed as byte even when null, so the procedure parameter keeps its tinyint-sized
            // type on the NULL path as well.
            var filterTypeParameter = filterType.HasValue ?
                new ObjectParameter("FilterType", filterType) :
                new ObjectParameter("FilterType", typeof(byte));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<STUDENTGROUPCATEGORY>("SP_GETSTUDENTGROUPCATEGORIESFORFILTER", applicationUser_idParameter, filterTypeParameter);
        }

        /// <summary>
        /// MergeOption variant of SP_GETSTUDENTGROUPCATEGORIESFORFILTER; it fills the two
        /// parameters exactly as the overload above does.
        /// </summary>
        public virtual ObjectResult<STUDENTGROUPCATEGORY> SP_GETSTUDENTGROUPCATEGORIESFORFILTER(Nullable<int> applicationUser_id, Nullable<byte> filterType, MergeOption mergeOption)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            var filterTypeParameter = filterType.HasValue ?
                new ObjectParameter("FilterType", filterType) :
                new ObjectParameter("FilterType", typeof(byte));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<STUDENTGROUPCATEGORY>("SP_GETSTUDENTGROUPCATEGORIESFORFILTER", mergeOption, applicationUser_idParameter, filterTypeParameter);
        }

        /// <summary>
        /// Fetches APPLICATIONCONTROLLER entities for one application user from
        /// SP_GETLASTUSEDAPPLICATIONCONTROLLERS, tracked with the default merge option.
        /// </summary>
        public virtual ObjectResult<APPLICATIONCONTROLLER> SP_GETLASTUSEDAPPLICATIONCONTROLLERS(Nullable<int> applicationUser_id)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<APPLICATIONCONTROLLER>("SP_GETLASTUSEDAPPLICATIONCONTROLLERS", applicationUser_idParameter);
        }

        /// <summary>
        /// MergeOption variant for the same procedure. With AppendOnly, a controller that is
        /// already tracked comes back as the existing instance and keeps any unsaved edits.
        /// </summary>
        public virtual ObjectResult<APPLICATIONCONTROLLER> SP_GETLASTUSEDAPPLICATIONCONTROLLERS(Nullable<int> applicationUser_id, MergeOption mergeOption)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<APPLICATIONCONTROLLER>("SP_GETLASTUSEDAPPLICATIONCONTROLLERS", mergeOption, applicationUser_idParameter);
        }

        /// <summary>
        /// Returns W10SIMPLEENTITY entities for a user, student group and student group category.
        /// Any of the three ids may be null and each is sent as its own typed NULL.
        /// </summary>
        public virtual ObjectResult<W10SIMPLEENTITY> SP_GETSIMPLEW10ENTITIESFORLESSONGROUP(Nullable<int> applicationUser_id, Nullable<int> studentGroup_id, Nullable<int> studentGroupCategory_id)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            var studentGroup_idParameter = studentGroup_id.HasValue ?
                new ObjectParameter("StudentGroup_id", studentGroup_id) :
                new ObjectParameter("StudentGroup_id", typeof(int));

            var studentGroupCategory_idParameter = studentGroupCategory_id.HasValue ?
                new ObjectParameter("StudentGroupCategory_id", studentGroupCategory_id) :
                new ObjectParameter("StudentGroupCategory_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<W10SIMPLEENTITY>("SP_GETSIMPLEW10ENTITIESFORLESSONGROUP", applicationUser_idParameter, studentGroup_idParameter, studentGroupCategory_idParameter);
        }

        /// <summary>
        /// Returns SP_GETCERTIFICATEGROUPSBYFILTER_Result complex rows for a user and an activity
        /// id. There is no MergeOption overload, because complex rows are not tracked.
        /// </summary>
        public virtual ObjectResult<SP_GETCERTIFICATEGROUPSBYFILTER_Result> SP_GETCERTIFICATEGROUPSBYFILTER(Nullable<int> applicationUser_id, Nullable<int> activity_id)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            var activity_idParameter = activity_id.HasValue ?
                new ObjectParameter("Activity_id", activity_id) :
                new ObjectParameter("Activity_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETCERTIFICATEGROUPSBYFILTER_Result>("SP_GETCERTIFICATEGROUPSBYFILTER", applicationUser_idParameter, activity_idParameter);
        }

        /// <summary>
        /// Passes one string, xmlCode, straight through to SP_GETOBJECTOPENINGPERIODSOFACCOS.
        /// Nothing here parses or checks it; whether the text is valid is left to the procedure.
        /// </summary>
        public virtual ObjectResult<SP_GETOBJECTOPENINGPERIODSOFACCOS_Result> SP_GETOBJECTOPENINGPERIODSOFACCOS(string xmlCode)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETOBJECTOPENINGPERIODSOFACCOS_Result>("SP_GETOBJECTOPENINGPERIODSOFACCOS", xmlCodeParameter);
        }

        /// <summary>
        /// Returns SP_GETSIMPLEW10ENTITIESFORREGISTER_Result rows for a user and a registerType
        /// string. Note that the string parameter name starts with a lowercase letter, unlike
        /// ApplicationUser_id.
        /// </summary>
        public virtual ObjectResult<SP_GETSIMPLEW10ENTITIESFORREGISTER_Result> SP_GETSIMPLEW10ENTITIESFORREGISTER(Nullable<int> applicationUser_id, string registerType)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            // A null registerType becomes a string-typed NULL; the value is never trimmed or
            // checked for case on this side.
            var registerTypeParameter = registerType != null ?
                new ObjectParameter("registerType", registerType) :
                new ObjectParameter("registerType", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSIMPLEW10ENTITIESFORREGISTER_Result>("SP_GETSIMPLEW10ENTITIESFORREGISTER", applicationUser_idParameter, registerTypeParameter);
        }

        /// <summary>
        /// Runs SP_GETACCOOBJECTFILTER without any parameters and returns its complex result rows.
        /// </summary>
        public virtual ObjectResult<SP_GETACCOOBJECTFILTER_Result> SP_GETACCOOBJECTFILTER()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETACCOOBJECTFILTER_Result>("SP_GETACCOOBJECTFILTER");
        }

        /// <summary>
        /// Returns W10SIMPLEENTITY entities for one application user. It uses the same entity type
        /// as SP_GETSIMPLEW10ENTITIESFORLESSONGROUP, so rows from both calls share identity
        /// tracking in this context.
        /// </summary>
        public virtual ObjectResult<W10SIMPLEENTITY> SP_GETSIMPLEW10ENTITIESFORBUTTONGROUP(Nullable<int> applicationUser_id)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<W10SIMPLEENTITY>("SP_GETSIMPLEW10ENTITIESFORBUTTONGROUP", applicationUser_idParameter);
        }

        /// <summary>
        /// Returns SP_GETPACKAGETARIFFS_Result rows for a tariff group, an acco id and
        /// register_ids. register_ids is one string, so any list of ids must already be encoded in
        /// whatever form the procedure reads.
        /// </summary>
        public virtual ObjectResult<SP_GETPACKAGETARIFFS_Result> SP_GETPACKAGETARIFFS(Nullable<int> tariffGroup_id, Nullable<int> acco_id, string register_ids)
        {
            var tariffGroup_idParameter = tariffGroup_id.HasValue ?
                new ObjectParameter("tariffGroup_id", tariffGroup_id) :
                new ObjectParameter("tariffGroup_id", typeof(int));

            var acco_idParameter = acco_id.HasValue ?
                new ObjectParameter("acco_id", acco_id) :
                new ObjectParameter("acco_id", typeof(int));

            // A null register_ids sends a string-typed NULL; an empty string is sent as empty, and
            // the two may be handled differently by the procedure.
            var register_idsParameter = register_ids != null ?
                new ObjectParameter("register_ids", register_ids) :
                new ObjectParameter("register_ids", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETPACKAGETARIFFS_Result>("SP_GETPACKAGETARIFFS", tariffGroup_idParameter, acco_idParameter, register_idsParameter);
        }

        /// <summary>
        /// Runs SP_APPLYSTUDENTSUBSCRIPTION as a command, so it returns the int from the
        /// non-generic ExecuteFunction and no rows. student_LessonDossier_id is an ObjectParameter
        /// the caller builds, for example new ObjectParameter("student_LessonDossier_id",
        /// typeof(int)). The caller reads its Value after the call.
        /// </summary>
        public virtual int SP_APPLYSTUDENTSUBSCRIPTION(Nullable<int> applicationUser_id, Nullable<int> student_id, Nullable<int> fromStudentGroup_id, Nullable<int> toStudentGroup_id, Nullable<int> transactionType, Nullable<System.DateTime> transactionTimeStamp, Nullable<System.DateTime> preferredStartDate, string remarkInternal, Nullable<bool> unsubscribeAllWaitLists, ObjectParameter student_LessonDossier_id)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("applicationUser_id", applicationUser_id) :
                new ObjectParameter("applicationUser_id", typeof(int));

            var student_idParameter = student_id.HasValue ?
                new ObjectParameter("student_id", student_id) :
                new ObjectParameter("student_id", typeof(int));

            var fromStudentGroup_idParameter = fromStudentGroup_id.HasValue ?
                new ObjectParameter("fromStudentGroup_id", fromStudentGroup_id) :
                new ObjectParameter("fromStudentGroup_id", typeof(int));

            var toStudentGroup_idParameter = toStudentGroup_id.HasValue ?
                new ObjectParameter("toStudentGroup_id", toStudentGroup_id) :
                new ObjectParameter("toStudentGroup_id", typeof(int));

            var transactionTypeParameter = transactionType.HasValue ?
                new ObjectParameter("transactionType", transactionType) :
                new ObjectParameter("transactionType", typeof(int));

            var transactionTimeStampParameter = transactionTimeStamp.HasValue ?
                new ObjectParameter("transactionTimeStamp", transactionTimeStamp) :
                new ObjectParameter("transactionTimeStamp", typeof(System.DateTime));

            var preferredStartDateParameter = preferredStartDate.HasValue ?
                new ObjectParameter("preferredStartDate", preferredStartDate) :
                new ObjectParameter("preferredStartDate", typeof(System.DateTime));

            var remarkInternalParameter = remarkInternal != null ?
                new ObjectParameter("remarkInternal", remarkInternal) :
                new ObjectParameter("remarkInternal", typeof(string));

            var unsubscribeAllWaitListsParameter = unsubscribeAllWaitLists.HasValue ?
                new ObjectParameter("unsubscribeAllWaitLists", unsubscribeAllWaitLists) :
                new ObjectParameter("unsubscribeAllWaitLists", typeof(bool));

            // The caller's output parameter is passed through unchanged after the nine input
            // parameters. If its name does not match the function import parameter, EF cannot bind
            // it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_APPLYSTUDENTSUBSCRIPTION", applicationUser_idParameter, student_idParameter, fromStudentGroup_idParameter, toStudentGroup_idParameter, transactionTypeParameter, transactionTimeStampParameter, preferredStartDateParameter, remarkInternalParameter, unsubscribeAllWaitListsParameter, student_LessonDossier_id);
        }

        /// <summary>
        /// Runs SP_GETSCOREMODULESMILEYS with no arguments and returns untracked complex result
        /// rows.
        /// </summary>
        public virtual ObjectResult<SP_GETSCOREMODULESMILEYS_Result> SP_GETSCOREMODULESMILEYS()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSCOREMODULESMILEYS_Result>("SP_GETSCOREMODULESMILEYS");
        }

        /// <summary>
        /// Returns SP_SM_GETLEARNINGCOURSESFROMSTUDENT_Result complex rows for a person id. Unlike
        /// SP_GETSTUDENTLEARNINGCOURSES, the rows are not LEARNINGCOURSE entities and are not
        /// tracked.
        /// </summary>
        public virtual ObjectResult<SP_SM_GETLEARNINGCOURSESFROMSTUDENT_Result> SP_SM_GETLEARNINGCOURSESFROMSTUDENT(Nullable<int> person_id)
        {
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_SM_GETLEARNINGCOURSESFROMSTUDENT_Result>("SP_SM_GETLEARNINGCOURSESFROMSTUDENT", person_idParameter);
        }

        /// <summary>
        /// Returns a sequence of nullable bools from SP_CHECKIFRECOVERYEMAILISALLOWED. Callers have
        /// to decide for themselves how to treat an empty sequence or a null element, for example
        /// with FirstOrDefault() ?? false.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> SP_CHECKIFRECOVERYEMAILISALLOWED(Nullable<int> person_id)
        {
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("Person_id", person_id) :
                new ObjectParameter("Person_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("SP_CHECKIFRECOVERYEMAILISALLOWED", person_idParameter);
        }

        /// <summary>
        /// Returns SP_EMAILTOSTUDENTGROUP_GETSTUDENTGROUPS_Result rows filtered by user, group
        /// type, week days, a time window and instructors. Week days and instructors go in as XML
        /// strings, and the two times as nullable DateTime values.
        /// </summary>
        public virtual ObjectResult<SP_EMAILTOSTUDENTGROUP_GETSTUDENTGROUPS_Result> SP_EMAILTOSTUDENTGROUP_GETSTUDENTGROUPS(Nullable<int> applicationUser_id, Nullable<byte> groupType, string xmlWeekDays, Nullable<System.DateTime> fromTime, Nullable<System.DateTime> tillTime, string xmlInstructors)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            var groupTypeParameter = groupType.HasValue ?
                new ObjectParameter("GroupType", groupType) :
                new ObjectParameter("GroupType", typeof(byte));

            // Both XML arguments are plain strings here; a null string becomes a string-typed
            // NULL, and no XML is built or checked in this method.
            var xmlWeekDaysParameter = xmlWeekDays != null ?
                new ObjectParameter("xmlWeekDays", xmlWeekDays) :
                new ObjectParameter("xmlWeekDays", typeof(string));

            var fromTimeParameter = fromTime.HasValue ?
                new ObjectParameter("fromTime", fromTime) :
                new ObjectParameter("fromTime", typeof(System.DateTime));

            var tillTimeParameter = tillTime.HasValue ?
                new ObjectParameter("tillTime", tillTime) :
                new ObjectParameter("tillTime", typeof(System.DateTime));

            var xmlInstructorsParameter = xmlInstructors != null ?
                new ObjectParameter("xmlInstructors", xmlInstructors) :
                new ObjectParameter("xmlInstructors", typeof(string));

            // Six parameters are bound by name. fromTime and tillTime are sent as full DateTime
            // values, so any time-of-day comparison happens in the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_EMAILTOSTUDENTGROUP_GETSTUDENTGROUPS_Result>("SP_EMAILTOSTUDENTGROUP_GETSTUDENTGROUPS", applicationUser_idParameter, groupTypeParameter, xmlWeekDaysParameter, fromTimeParameter, tillTimeParameter, xmlInstructorsParameter);
        }

        /// <summary>
        /// Runs SP_GETSCOREMODULETHEMES without parameters and returns its complex result rows.
        /// </summary>
        public virtual ObjectResult<SP_GETSCOREMODULETHEMES_Result> SP_GETSCOREMODULETHEMES()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSCOREMODULETHEMES_Result>("SP_GETSCOREMODULETHEMES");
        }

        /// <summary>
        /// Returns the nullable int values produced by SP_GETSTUDENTSALLOWEDTOGRADUATE for one
        /// student group; a null studentGroup_id is still sent as a typed NULL.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> SP_GETSTUDENTSALLOWEDTOGRADUATE(Nullable<int> studentGroup_id)
        {
            var studentGroup_idParameter = studentGroup_id.HasValue ?
                new ObjectParameter("StudentGroup_id", studentGroup_id) :
                new ObjectParameter("StudentGroup_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("SP_GETSTUDENTSALLOWEDTOGRADUATE", studentGroup_idParameter);
        }

        /// <summary>
        /// Runs SP_GETSHIFTID as a command with two caller-supplied output parameters,
        /// currentShift_id and isNewShift. The caller builds both with matching names and types and
        /// reads their Value properties after the call returns.
        /// </summary>
        public virtual int SP_GETSHIFTID(Nullable<bool> mustCreate, Nullable<int> pos_id, Nullable<int> person_id, ObjectParameter currentShift_id, ObjectParameter isNewShift)
        {
            var mustCreateParameter = mustCreate.HasValue ?
                new ObjectParameter("mustCreate", mustCreate) :
                new ObjectParameter("mustCreate", typeof(bool));

            var pos_idParameter = pos_id.HasValue ?
                new ObjectParameter("pos_id", pos_id) :
                new ObjectParameter("pos_id", typeof(int));

            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));

            // The three input parameters come first, followed by the two output ObjectParameter
            // objects, which are passed by reference so the caller's own instances get the
            // returned values.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_GETSHIFTID", mustCreateParameter, pos_idParameter, person_idParameter, currentShift_id, isNewShift);
        }

        /// <summary>
        /// Returns SP_OBJECTSCHEDULE_GETSCHEDULESFORPERIOD_Result rows for a period and a person. A
        /// null start or end is sent as a DateTime-typed NULL, not as a default date.
        /// </summary>
        public virtual ObjectResult<SP_OBJECTSCHEDULE_GETSCHEDULESFORPERIOD_Result> SP_OBJECTSCHEDULE_GETSCHEDULESFORPERIOD(Nullable<System.DateTime> periodStart, Nullable<System.DateTime> periodEnd, Nullable<int> person_id)
        {
            var periodStartParameter = periodStart.HasValue ?
                new ObjectParameter("PeriodStart", periodStart) :
                new ObjectParameter("PeriodStart", typeof(System.DateTime));

            var periodEndParameter = periodEnd.HasValue ?
                new ObjectParameter("PeriodEnd", periodEnd) :
                new ObjectParameter("PeriodEnd", typeof(System.DateTime));

            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("Person_id", person_id) :
                new ObjectParameter("Person_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_OBJECTSCHEDULE_GETSCHEDULESFORPERIOD_Result>("SP_OBJECTSCHEDULE_GETSCHEDULESFORPERIOD", periodStartParameter, periodEndParameter, person_idParameter);
        }

        /// <summary>
        /// Runs SP_OBJECTSCHEDULE_VERIFYANDSAVEOVERRULE as a command. conflictsFound is a
        /// caller-built ObjectParameter that carries the procedure's result back, and
        /// saveWhenNoConflicts and itemDeleted are sent as nullable bools.
        /// </summary>
        public virtual int SP_OBJECTSCHEDULE_VERIFYANDSAVEOVERRULE(Nullable<int> objectScheduleItem_id, Nullable<System.DateTime> dateTimeStart, Nullable<System.DateTime> dateTimeEnd, Nullable<int> object_id, Nullable<bool> itemDeleted, Nullable<bool> saveWhenNoConflicts, ObjectParameter conflictsFound)
        {
            var objectScheduleItem_idParameter = objectScheduleItem_id.HasValue ?
                new ObjectParameter("ObjectScheduleItem_id", objectScheduleItem_id) :
                new ObjectParameter("ObjectScheduleItem_id", typeof(int));

            var dateTimeStartParameter = dateTimeStart.HasValue ?
                new ObjectParameter("DateTimeStart", dateTimeStart) :
                new ObjectParameter("DateTimeStart", typeof(System.DateTime));

            var dateTimeEndParameter = dateTimeEnd.HasValue ?
                new ObjectParameter("DateTimeEnd", dateTimeEnd) :
                new ObjectParameter("DateTimeEnd", typeof(System.DateTime));

            var object_idParameter = object_id.HasValue ?
                new ObjectParameter("Object_id", object_id) :
                new ObjectParameter("Object_id", typeof(int));

            var itemDeletedParameter = itemDeleted.HasValue ?
                new ObjectParameter("ItemDeleted", itemDeleted) :
                new ObjectParameter("ItemDeleted", typeof(bool));

            var saveWhenNoConflictsParameter = saveWhenNoConflicts.HasValue ?
                new ObjectParameter("SaveWhenNoConflicts", saveWhenNoConflicts) :
                new ObjectParameter("SaveWhenNoConflicts", typeof(bool));

            // Six input parameters are followed by conflictsFound. The int return is the
            // ExecuteFunction result, not the conflicts value, so callers must read
            // conflictsFound.Value to learn the outcome.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_OBJECTSCHEDULE_VERIFYANDSAVEOVERRULE", objectScheduleItem_idParameter, dateTimeStartParameter, dateTimeEndParameter, object_idParameter, itemDeletedParameter, saveWhenNoConflictsParameter, conflictsFound);
        }

        /// <summary>
        /// Returns SP_GETSTUDENTGROUPSUBSCRIPTIONS_Result rows for one student group. As with the
        /// other complex results, there is no MergeOption overload.
        /// </summary>
        public virtual ObjectResult<SP_GETSTUDENTGROUPSUBSCRIPTIONS_Result> SP_GETSTUDENTGROUPSUBSCRIPTIONS(Nullable<int> studentGroup_id)
        {
            var studentGroup_idParameter = studentGroup_id.HasValue ?
                new ObjectParameter("StudentGroup_id", studentGroup_id) :
                new ObjectParameter("StudentGroup_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSTUDENTGROUPSUBSCRIPTIONS_Result>("SP_GETSTUDENTGROUPSUBSCRIPTIONS", studentGroup_idParameter);
        }

        /// <summary>
        /// Returns SP_GETPOSVISITSOVERVIEW_Result rows for an XML code string and a start and end
        /// DateTime. A null in any of the three sends a typed NULL to the procedure.
        /// </summary>
        public virtual ObjectResult<SP_GETPOSVISITSOVERVIEW_Result> SP_GETPOSVISITSOVERVIEW(string xmlCode, Nullable<System.DateTime> start, Nullable<System.DateTime> end)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            var startParameter = start.HasValue ?
                new ObjectParameter("start", start) :
                new ObjectParameter("start", typeof(System.DateTime));

            var endParameter = end.HasValue ?
                new ObjectParameter("end", end) :
                new ObjectParameter("end", typeof(System.DateTime));

            // Parameter names here are lowercase start and end, and they must match the function
            // import exactly for EF to bind them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETPOSVISITSOVERVIEW_Result>("SP_GETPOSVISITSOVERVIEW", xmlCodeParameter, startParameter, endParameter);
        }
    }
}
