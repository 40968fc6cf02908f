/*
 * Exposes database stored procedures as typed methods on the Entity Framework context, so callers
 * can invoke a procedure like a normal method. Each method turns every argument into an
 * ObjectParameter. The parameter carries either the value or only its CLR type, in which case a
 * database null is sent. The method then hands the parameters to ObjectContext.ExecuteFunction
 * through the IObjectContextAdapter cast. Most methods return an ObjectResult whose rows map onto
 * a result class, while the int-returning one yields an affected-row count. Output values come
 * back through ObjectParameter arguments that the caller creates.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Data.Entity; 
using System.Data.EntityClient;
using System.Data.Entity.Core.Objects;
using GaldaRex.Model;
using System.Web;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GaldaRex.Model
{
	public partial class GaldaRexEntities : DbContext
    {
        /// <summary>
        /// Runs SP_GETSTUDENTPROGRESSOFLEARNINGCOURSE with five inputs and three output parameters
        /// that the caller supplies. updatedUntill, currentLearningLevel_id and totalPages are
        /// passed through untouched, so the caller must build them with names and types that match
        /// the function import. Their Value is filled in only after every row of the returned
        /// ObjectResult has been read. Enumerate or dispose the result before reading them.
        /// </summary>
        public virtual ObjectResult<SP_GETSTUDENTPROGRESSOFLEARNINGCOURSE_Result> SP_GETSTUDENTPROGRESSOFLEARNINGCOURSE(Nullable<int> student_id, Nullable<int> learningCourse_id, Nullable<int> student_StudentGroup_id, Nullable<bool> fromScoreModule, Nullable<int> page, ObjectParameter updatedUntill, ObjectParameter currentLearningLevel_id, ObjectParameter totalPages)
        {
            // A missing student id still produces a parameter, typed as int with no value, so the
            // procedure receives null instead of losing an argument. Every nullable argument in
            // this class follows the same pattern.
            ObjectParameter student_idParameter = student_id.HasValue ?
                new ObjectParameter("Student_id", student_id) :
                new ObjectParameter("Student_id", typeof(int));
    
            ObjectParameter learningCourse_idParameter = learningCourse_id.HasValue ?
                new ObjectParameter("LearningCourse_id", learningCourse_id) :
                new ObjectParameter("LearningCourse_id", typeof(int));
    
            ObjectParameter student_StudentGroup_idParameter = student_StudentGroup_id.HasValue ?
                new ObjectParameter("student_StudentGroup_id", student_StudentGroup_id) :
                new ObjectParameter("student_StudentGroup_id", typeof(int));
    
            // A nullable bool with no value is sent as a bool-typed null, which stays distinct
            // from false by the time it reaches the procedure.
            ObjectParameter fromScoreModuleParameter = fromScoreModule.HasValue ?
                new ObjectParameter("fromScoreModule", fromScoreModule) :
                new ObjectParameter("fromScoreModule", typeof(bool));
    
            // The string given here identifies the parameter to the function import, not the C#
            // argument name. Renaming the method argument is harmless, but changing this string is
            // not.
            ObjectParameter pageParameter = page.HasValue ?
                new ObjectParameter("Page", page) :
                new ObjectParameter("Page", typeof(int));

            // The output parameters go last, after the five built here. ExecuteFunction runs the
            // command at once and returns a forward-only result that can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSTUDENTPROGRESSOFLEARNINGCOURSE_Result>("SP_GETSTUDENTPROGRESSOFLEARNINGCOURSE", student_idParameter, learningCourse_idParameter, student_StudentGroup_idParameter, fromScoreModuleParameter, pageParameter, updatedUntill, currentLearningLevel_id, totalPages);
        }

        /// <summary>
        /// Runs SP_GETACCESSDATES with five inputs, any of which may be null, and streams back
        /// SP_GETACCESSDATES_Result rows. No output parameters are involved, so the returned
        /// ObjectResult is the only channel for data.
        /// </summary>
        public virtual ObjectResult<SP_GETACCESSDATES_Result> SP_GETACCESSDATES(Nullable<int> register_id, Nullable<int> person_Identification_id, Nullable<int> toStudentGroup_id, Nullable<global::System.DateTime> startDate, Nullable<byte> newUser)
        {
            ObjectParameter register_idParameter = register_id.HasValue ?
                new ObjectParameter("register_id", register_id) :
                new ObjectParameter("register_id", typeof(int));
    
            ObjectParameter person_Identification_idParameter = person_Identification_id.HasValue ?
                new ObjectParameter("person_Identification_id", person_Identification_id) :
                new ObjectParameter("person_Identification_id", typeof(int));
    
            ObjectParameter toStudentGroup_idParameter = toStudentGroup_id.HasValue ?
                new ObjectParameter("toStudentGroup_id", toStudentGroup_id) :
                new ObjectParameter("toStudentGroup_id", typeof(int));
    
            // DateTime nulls are typed with global::System.DateTime. The global:: prefix makes the
            // type resolve to the framework struct even if another imported namespace declares a
            // DateTime.
            ObjectParameter startDateParameter = startDate.HasValue ?
                new ObjectParameter("startDate", startDate) :
                new ObjectParameter("startDate", typeof(global::System.DateTime));
    
            // newUser is a byte, not a bool, so callers pass a number. When it has no value, a
            // byte-typed null is sent.
            ObjectParameter newUserParameter = newUser.HasValue ?
                new ObjectParameter("NewUser", newUser) :
                new ObjectParameter("NewUser", typeof(byte));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETACCESSDATES_Result>("SP_GETACCESSDATES", register_idParameter, person_Identification_idParameter, toStudentGroup_idParameter, startDateParameter, newUserParameter);
        }

        /// <summary>
        /// Runs SP_GETCERTIFICATELISTSOVERVIEW with one string. This method neither parses nor
        /// checks that string, whatever its name suggests; it is handed to the procedure exactly as
        /// received.
        /// </summary>
        public virtual ObjectResult<SP_GETCERTIFICATELISTSOVERVIEW_Result> SP_GETCERTIFICATELISTSOVERVIEW(string xmlCode)
        {
            // Strings are reference types, so they get a null check instead of HasValue. An empty
            // string is not null and is therefore sent as a value, not as a database null.
            ObjectParameter xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETCERTIFICATELISTSOVERVIEW_Result>("SP_GETCERTIFICATELISTSOVERVIEW", xmlCodeParameter);
        }

        /// <summary>
        /// Runs SP_GETCORRECTIONOVERVIEW_PAYMENTMETHODS. It has the same single-string shape as the
        /// certificate overview call but returns SP_GETCORRECTIONOVERVIEW_PAYMENTMETHODS_Result
        /// rows.
        /// </summary>
        public virtual ObjectResult<SP_GETCORRECTIONOVERVIEW_PAYMENTMETHODS_Result> SP_GETCORRECTIONOVERVIEW_PAYMENTMETHODS(string xmlCode)
        {
            ObjectParameter xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETCORRECTIONOVERVIEW_PAYMENTMETHODS_Result>("SP_GETCORRECTIONOVERVIEW_PAYMENTMETHODS", xmlCodeParameter);
        }

        /// <summary>
        /// Runs SP_GETCORRECTIONOVERVIEW_SHIFTMONEY, another single-string call. Rows come back as
        /// SP_GETCORRECTIONOVERVIEW_SHIFTMONEY_Result, and the string is forwarded without
        /// inspection.
        /// </summary>
        public virtual ObjectResult<SP_GETCORRECTIONOVERVIEW_SHIFTMONEY_Result> SP_GETCORRECTIONOVERVIEW_SHIFTMONEY(string xmlCode)
        {
            ObjectParameter xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETCORRECTIONOVERVIEW_SHIFTMONEY_Result>("SP_GETCORRECTIONOVERVIEW_SHIFTMONEY", xmlCodeParameter);
        }

        /// <summary>
        /// Uses the non-generic ExecuteFunction, which returns the number of rows affected instead
        /// of any rows. salesDataAdded and paymentDataAdded are output parameters created by the
        /// caller. No reader stays open here, so their values can be read as soon as this call
        /// returns.
        /// </summary>
        public virtual int SP_GENERATEEXPORTDATA(string shiftXml, ObjectParameter salesDataAdded, ObjectParameter paymentDataAdded)
        {
            // A null shiftXml is sent as a string-typed null; the method does not reject it.
            ObjectParameter shiftXmlParameter = shiftXml != null ?
                new ObjectParameter("shiftXml", shiftXml) :
                new ObjectParameter("shiftXml", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_GENERATEEXPORTDATA", shiftXmlParameter, salesDataAdded, paymentDataAdded);
        }

        /// <summary>
        /// Runs SP_ImportVASPerson with one string, xmlData, and returns SP_ImportVASPerson_Result
        /// rows. The function name passed to ExecuteFunction must match the function import as
        /// declared, in this mixed-case form.
        /// </summary>
        public virtual ObjectResult<SP_ImportVASPerson_Result> SP_ImportVASPerson(string xmlData)
        {
            ObjectParameter xmlDataParameter = xmlData != null ?
                new ObjectParameter("xmlData", xmlData) :
                new ObjectParameter("xmlData", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ImportVASPerson_Result>("SP_ImportVASPerson", xmlDataParameter);
        }

        /// <summary>
        /// Runs SP_GETSHIFTDETAILS with a start and end date plus three int filters. Every argument
        /// may be null and then arrives as a typed null. Whether a null means "no filter" is
        /// decided by the procedure, not by this method.
        /// </summary>
        public virtual ObjectResult<SP_GETSHIFTDETAILS_Result> SP_GETSHIFTDETAILS(Nullable<global::System.DateTime> dateStart, Nullable<global::System.DateTime> dateEnd, Nullable<int> shiftStatus, Nullable<int> user_id, Nullable<int> shiftId)
        {
            ObjectParameter dateStartParameter = dateStart.HasValue ?
                new ObjectParameter("dateStart", dateStart) :
                new ObjectParameter("dateStart", typeof(global::System.DateTime));
    
            ObjectParameter dateEndParameter = dateEnd.HasValue ?
                new ObjectParameter("dateEnd", dateEnd) :
                new ObjectParameter("dateEnd", typeof(global::System.DateTime));
    
            ObjectParameter shiftStatusParameter = shiftStatus.HasValue ?
                new ObjectParameter("shiftStatus", shiftStatus) :
                new ObjectParameter("shiftStatus", typeof(int));
    
            ObjectParameter user_idParameter = user_id.HasValue ?
                new ObjectParameter("user_id", user_id) :
                new ObjectParameter("user_id", typeof(int));
    
            ObjectParameter shiftIdParameter = shiftId.HasValue ?
                new ObjectParameter("shiftId", shiftId) :
                new ObjectParameter("shiftId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSHIFTDETAILS_Result>("SP_GETSHIFTDETAILS", dateStartParameter, dateEndParameter, shiftStatusParameter, user_idParameter, shiftIdParameter);
        }

        /// <summary>
        /// Runs SP_GETPERSONROLES for one person_id. A missing id is still sent, as an int-typed
        /// null, so this method itself never rejects the call.
        /// </summary>
        public virtual ObjectResult<SP_GETPERSONROLES_Result> SP_GETPERSONROLES(Nullable<int> person_id)
        {
            ObjectParameter person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETPERSONROLES_Result>("SP_GETPERSONROLES", person_idParameter);
        }

        /// <summary>
        /// Runs SP_GETLESSONGROUPSFOROCCUPANCYRATE with an int, a string and a bool. accoIds is a
        /// single string that the method neither splits nor validates; its format is whatever the
        /// procedure expects.
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONGROUPSFOROCCUPANCYRATE_Result> SP_GETLESSONGROUPSFOROCCUPANCYRATE(Nullable<int> applicationUser_id, string accoIds, Nullable<bool> hideEmptyGroups)
        {
            ObjectParameter applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));
    
            ObjectParameter accoIdsParameter = accoIds != null ?
                new ObjectParameter("AccoIds", accoIds) :
                new ObjectParameter("AccoIds", typeof(string));
    
            ObjectParameter hideEmptyGroupsParameter = hideEmptyGroups.HasValue ?
                new ObjectParameter("HideEmptyGroups", hideEmptyGroups) :
                new ObjectParameter("HideEmptyGroups", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONGROUPSFOROCCUPANCYRATE_Result>("SP_GETLESSONGROUPSFOROCCUPANCYRATE", applicationUser_idParameter, accoIdsParameter, hideEmptyGroupsParameter);
        }

        /// <summary>
        /// Maps the procedure's output to an ObjectResult of nullable DateTime instead of a result
        /// class, so each row yields a single value, which may be null. Read those values by
        /// enumerating the result, once, as with the other calls.
        /// </summary>
        public virtual ObjectResult<Nullable<global::System.DateTime>> SP_GENERATELESSONS(Nullable<global::System.DateTime> givenDate, Nullable<int> student_id)
        {
            ObjectParameter givenDateParameter = givenDate.HasValue ?
                new ObjectParameter("givenDate", givenDate) :
                new ObjectParameter("givenDate", typeof(global::System.DateTime));
    
            ObjectParameter student_idParameter = student_id.HasValue ?
                new ObjectParameter("student_id", student_id) :
                new ObjectParameter("student_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<global::System.DateTime>>("SP_GENERATELESSONS", givenDateParameter, student_idParameter);
        }

        /// <summary>
        /// Runs SP_SEARCHPERSONS. searchContext is a byte and maxResults an int, and both are
        /// forwarded unchanged. Any cap on the number of returned rows is applied by the procedure,
        /// because this method does no trimming.
        /// </summary>
        public virtual ObjectResult<SP_SEARCHPERSONS_Result> SP_SEARCHPERSONS(Nullable<byte> searchContext, string searchString, Nullable<int> maxResults)
        {
            ObjectParameter searchContextParameter = searchContext.HasValue ?
                new ObjectParameter("searchContext", searchContext) :
                new ObjectParameter("searchContext", typeof(byte));
    
            // A null searchString becomes a string-typed null, while an empty string is sent as an
            // empty value. The procedure can therefore receive either case.
            ObjectParameter searchStringParameter = searchString != null ?
                new ObjectParameter("searchString", searchString) :
                new ObjectParameter("searchString", typeof(string));
    
            ObjectParameter maxResultsParameter = maxResults.HasValue ?
                new ObjectParameter("maxResults", maxResults) :
                new ObjectParameter("maxResults", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_SEARCHPERSONS_Result>("SP_SEARCHPERSONS", searchContextParameter, searchStringParameter, maxResultsParameter);
        }

        /// <summary>
        /// Runs SP_GETCORRECTIONOVERVIEW_REGISTER, which follows the other correction-overview
        /// calls but adds an includeTariffZero flag. Leaving that flag null sends a bool-typed
        /// null, not false.
        /// </summary>
        public virtual ObjectResult<SP_GETCORRECTIONOVERVIEW_REGISTER_Result> SP_GETCORRECTIONOVERVIEW_REGISTER(string xmlCode, Nullable<bool> includeTariffZero)
        {
            ObjectParameter xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));
    
            ObjectParameter includeTariffZeroParameter = includeTariffZero.HasValue ?
                new ObjectParameter("includeTariffZero", includeTariffZero) :
                new ObjectParameter("includeTariffZero", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETCORRECTIONOVERVIEW_REGISTER_Result>("SP_GETCORRECTIONOVERVIEW_REGISTER", xmlCodeParameter, includeTariffZeroParameter);
        }
    
        /// <summary>
        /// Runs SP_PAYMENT_SAVEPAYMENT with thirteen parameters, one per argument, in signature
        /// order. paymentValue and additionalEmvAmount are decimal, so amounts keep exact base-ten
        /// digits instead of passing through floating point. returnResultSet is only forwarded. The
        /// caller receives an ObjectResult either way, and what it holds when the flag is false is
        /// decided by the procedure.
        /// </summary>
        public virtual ObjectResult<SP_PAYMENT_SAVEPAYMENT_Result> SP_PAYMENT_SAVEPAYMENT(Nullable<int> shift_id, Nullable<int> conceptOrder_id, Nullable<int> invoice_id, Nullable<decimal> paymentValue, Nullable<int> paymentMethod_id, Nullable<int> voucherType_id, Nullable<int> quantity, Nullable<int> person_id, Nullable<int> sepaReference_id, string orderRemark, Nullable<int> person_Identification_id, Nullable<decimal> additionalEmvAmount, Nullable<bool> returnResultSet)
        {
            ObjectParameter shift_idParameter = shift_id.HasValue ?
                new ObjectParameter("shift_id", shift_id) :
                new ObjectParameter("shift_id", typeof(int));
    
            ObjectParameter conceptOrder_idParameter = conceptOrder_id.HasValue ?
                new ObjectParameter("conceptOrder_id", conceptOrder_id) :
                new ObjectParameter("conceptOrder_id", typeof(int));
    
            ObjectParameter invoice_idParameter = invoice_id.HasValue ?
                new ObjectParameter("invoice_id", invoice_id) :
                new ObjectParameter("invoice_id", typeof(int));
    
            // Decimal nulls use typeof(decimal), so the parameter keeps the same type whether or
            // not an amount is given.
            ObjectParameter paymentValueParameter = paymentValue.HasValue ?
                new ObjectParameter("paymentValue", paymentValue) :
                new ObjectParameter("paymentValue", typeof(decimal));
    
            ObjectParameter paymentMethod_idParameter = paymentMethod_id.HasValue ?
                new ObjectParameter("paymentMethod_id", paymentMethod_id) :
                new ObjectParameter("paymentMethod_id", typeof(int));
    
            ObjectParameter voucherType_idParameter = voucherType_id.HasValue ?
                new ObjectParameter("voucherType_id", voucherType_id) :
                new ObjectParameter("voucherType_id", typeof(int));
    
            ObjectParameter quantityParameter = quantity.HasValue ?
                new ObjectParameter("quantity", quantity) :
                new ObjectParameter("quantity", typeof(int));
    
            ObjectParameter person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));
    
            ObjectParameter sepaReference_idParameter = sepaReference_id.HasValue ?
                new ObjectParameter("sepaReference_id", sepaReference_id) :
                new ObjectParameter("sepaReference_id", typeof(int));
    
            // orderRemark is the only string among these arguments. A missing remark becomes a
            // string-typed null, and an empty remark is sent as-is.
            ObjectParameter orderRemarkParameter = orderRemark != null ?
                new ObjectParameter("orderRemark", orderRemark) :
                new ObjectParameter("orderRemark", typeof(string));
    
            ObjectParameter person_Identification_idParameter = person_Identification_id.HasValue ?
                new ObjectParameter("person_Identification_id", person_Identification_id) :
                new ObjectParameter("person_Identification_id", typeof(int));
    
            ObjectParameter additionalEmvAmountParameter = additionalEmvAmount.HasValue ?
                new ObjectParameter("additionalEmvAmount", additionalEmvAmount) :
                new ObjectParameter("additionalEmvAmount", typeof(decimal));
    
            ObjectParameter returnResultSetParameter = returnResultSet.HasValue ?
                new ObjectParameter("returnResultSet", returnResultSet) :
                new ObjectParameter("returnResultSet", typeof(bool));
    
            // Each entry carries the name it was created with, and that name has to exist in the
            // function import. Adding an argument means adding both a parameter here and a
            // matching one in the import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_PAYMENT_SAVEPAYMENT_Result>("SP_PAYMENT_SAVEPAYMENT", shift_idParameter, conceptOrder_idParameter, invoice_idParameter, paymentValueParameter, paymentMethod_idParameter, voucherType_idParameter, quantityParameter, person_idParameter, sepaReference_idParameter, orderRemarkParameter, person_Identification_idParameter, additionalEmvAmountParameter, returnResultSetParameter);
        }

        /// <summary>
        /// Runs SP_FINDORCREATEPERSON_IDENTIFICATION with seven inputs and no output parameters.
        /// mustCreateNew and identificationFunctionality are bytes while personRequired is a bool,
        /// so callers pass numeric codes for the first two; the procedure defines what they mean.
        /// </summary>
        public virtual ObjectResult<SP_FINDORCREATEPERSON_IDENTIFICATION_Result> SP_FINDORCREATEPERSON_IDENTIFICATION(Nullable<int> applicationUser_id, string number, Nullable<int> type, Nullable<int> person_id, Nullable<bool> personRequired, Nullable<byte> mustCreateNew, Nullable<byte> identificationFunctionality)
        {
            ObjectParameter applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("applicationUser_id", applicationUser_id) :
                new ObjectParameter("applicationUser_id", typeof(int));
    
            // number is a string, so leading zeros or non-digit characters reach the procedure
            // exactly as given.
            ObjectParameter numberParameter = number != null ?
                new ObjectParameter("number", number) :
                new ObjectParameter("number", typeof(string));
    
            ObjectParameter typeParameter = type.HasValue ?
                new ObjectParameter("type", type) :
                new ObjectParameter("type", typeof(int));
    
            ObjectParameter person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));
    
            ObjectParameter personRequiredParameter = personRequired.HasValue ?
                new ObjectParameter("personRequired", personRequired) :
                new ObjectParameter("personRequired", typeof(bool));
    
            ObjectParameter mustCreateNewParameter = mustCreateNew.HasValue ?
                new ObjectParameter("mustCreateNew", mustCreateNew) :
                new ObjectParameter("mustCreateNew", typeof(byte));
    
            ObjectParameter identificationFunctionalityParameter = identificationFunctionality.HasValue ?
                new ObjectParameter("identificationFunctionality", identificationFunctionality) :
                new ObjectParameter("identificationFunctionality", typeof(byte));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_FINDORCREATEPERSON_IDENTIFICATION_Result>("SP_FINDORCREATEPERSON_IDENTIFICATION", applicationUser_idParameter, numberParameter, typeParameter, person_idParameter, personRequiredParameter, mustCreateNewParameter, identificationFunctionalityParameter);
        }

        /// <summary>
        /// Runs SP_GETJOURNALENTRYOVERVIEWINFO with a string and a byte type code. Both are
        /// forwarded as given, with typed nulls when absent.
        /// </summary>
        public virtual ObjectResult<SP_GETJOURNALENTRYOVERVIEWINFO_Result> SP_GETJOURNALENTRYOVERVIEWINFO(string xmlCode, Nullable<byte> type)
        {
            ObjectParameter xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));
    
            ObjectParameter typeParameter = type.HasValue ?
                new ObjectParameter("type", type) :
                new ObjectParameter("type", typeof(byte));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETJOURNALENTRYOVERVIEWINFO_Result>("SP_GETJOURNALENTRYOVERVIEWINFO", xmlCodeParameter, typeParameter);
        }
    
        /// <summary>
        /// Runs SP_APPLYMULTIPLESTUDENTSUBSCRIPTIONS, sending a batch of changes as the single
        /// string subscriptionChanges. returnResult is only forwarded. An ObjectResult comes back
        /// either way, and whether it holds rows depends on the procedure.
        /// </summary>
        public virtual ObjectResult<SP_APPLYMULTIPLESTUDENTSUBSCRIPTIONS_Result> SP_APPLYMULTIPLESTUDENTSUBSCRIPTIONS(Nullable<int> applicationUser_id, string subscriptionChanges, Nullable<bool> returnResult)
        {
            ObjectParameter applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("applicationUser_id", applicationUser_id) :
                new ObjectParameter("applicationUser_id", typeof(int));
    
            ObjectParameter subscriptionChangesParameter = subscriptionChanges != null ?
                new ObjectParameter("SubscriptionChanges", subscriptionChanges) :
                new ObjectParameter("SubscriptionChanges", typeof(string));
    
            ObjectParameter returnResultParameter = returnResult.HasValue ?
                new ObjectParameter("returnResult", returnResult) :
                new ObjectParameter("returnResult", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_APPLYMULTIPLESTUDENTSUBSCRIPTIONS_Result>("SP_APPLYMULTIPLESTUDENTSUBSCRIPTIONS", applicationUser_idParameter, subscriptionChangesParameter, returnResultParameter);
        }

        /// <summary>
        /// Runs SP_OBJECTSCHEDULE_VERIFYANDSAVESEQUENCE with twelve inputs plus the caller's
        /// conflictsFound output parameter, which goes last. The rows and conflictsFound come from
        /// the same command. conflictsFound is filled only after the rows have been fully read, so
        /// a caller that checks it first finds no value yet.
        /// </summary>
        public virtual ObjectResult<SP_OBJECTSCHEDULE_VERIFYANDSAVESEQUENCE_Result> SP_OBJECTSCHEDULE_VERIFYANDSAVESEQUENCE(Nullable<int> schedule_id, string description, Nullable<global::System.DateTime> dateTimeStart, Nullable<global::System.DateTime> dateTimeEnd, Nullable<int> object_id, Nullable<int> activity_id, Nullable<int> repetitionStrategy, Nullable<int> interval, Nullable<global::System.DateTime> repetitionEndDate, string overrules, Nullable<bool> itemDeleted, Nullable<bool> saveWhenNoConflicts, ObjectParameter conflictsFound)
        {
            ObjectParameter schedule_idParameter = schedule_id.HasValue ?
                new ObjectParameter("Schedule_id", schedule_id) :
                new ObjectParameter("Schedule_id", typeof(int));
    
            ObjectParameter descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            ObjectParameter dateTimeStartParameter = dateTimeStart.HasValue ?
                new ObjectParameter("DateTimeStart", dateTimeStart) :
                new ObjectParameter("DateTimeStart", typeof(global::System.DateTime));
    
            ObjectParameter dateTimeEndParameter = dateTimeEnd.HasValue ?
                new ObjectParameter("DateTimeEnd", dateTimeEnd) :
                new ObjectParameter("DateTimeEnd", typeof(global::System.DateTime));
    
            ObjectParameter object_idParameter = object_id.HasValue ?
                new ObjectParameter("Object_id", object_id) :
                new ObjectParameter("Object_id", typeof(int));
    
            ObjectParameter activity_idParameter = activity_id.HasValue ?
                new ObjectParameter("Activity_id", activity_id) :
                new ObjectParameter("Activity_id", typeof(int));
    
            // RepetitionStrategy and Interval are plain ints. This method attaches no meaning to
            // them and does not check them against each other or against RepetitionEndDate.
            ObjectParameter repetitionStrategyParameter = repetitionStrategy.HasValue ?
                new ObjectParameter("RepetitionStrategy", repetitionStrategy) :
                new ObjectParameter("RepetitionStrategy", typeof(int));
    
            ObjectParameter intervalParameter = interval.HasValue ?
                new ObjectParameter("Interval", interval) :
                new ObjectParameter("Interval", typeof(int));
    
            ObjectParameter repetitionEndDateParameter = repetitionEndDate.HasValue ?
                new ObjectParameter("RepetitionEndDate", repetitionEndDate) :
                new ObjectParameter("RepetitionEndDate", typeof(global::System.DateTime));
    
            // Overrules is passed as one string, and its format is neither built nor checked here.
            ObjectParameter overrulesParameter = overrules != null ?
                new ObjectParameter("Overrules", overrules) :
                new ObjectParameter("Overrules", typeof(string));
    
            ObjectParameter itemDeletedParameter = itemDeleted.HasValue ?
                new ObjectParameter("ItemDeleted", itemDeleted) :
                new ObjectParameter("ItemDeleted", typeof(bool));
    
            ObjectParameter saveWhenNoConflictsParameter = saveWhenNoConflicts.HasValue ?
                new ObjectParameter("SaveWhenNoConflicts", saveWhenNoConflicts) :
                new ObjectParameter("SaveWhenNoConflicts", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_OBJECTSCHEDULE_VERIFYANDSAVESEQUENCE_Result>("SP_OBJECTSCHEDULE_VERIFYANDSAVESEQUENCE", schedule_idParameter, descriptionParameter, dateTimeStartParameter, dateTimeEndParameter, object_idParameter, activity_idParameter, repetitionStrategyParameter, intervalParameter, repetitionEndDateParameter, overrulesParameter, itemDeletedParameter, saveWhenNoConflictsParameter, conflictsFound);
        }

        /// <summary>
        /// Runs SP_GETLESSONPROGRESSFORBOOKING with one int input, Lesson_id; a null id is sent as
        /// an int-typed null.
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONPROGRESSFORBOOKING_Result> SP_GETLESSONPROGRESSFORBOOKING(Nullable<int> lesson_id)
        {
            ObjectParameter lesson_idParameter = lesson_id.HasValue ?
                new ObjectParameter("Lesson_id", lesson_id) :
                new ObjectParameter("Lesson_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONPROGRESSFORBOOKING_Result>("SP_GETLESSONPROGRESSFORBOOKING", lesson_idParameter);
        }

        /// <summary>
        /// Runs SP_AC_ACCESSVALIDATION with a timestamp, four int settings and four search
        /// arguments. The search arguments are an identification number with its type, a person id
        /// and a register id. All nine are optional here, each becoming a typed null when absent.
        /// Which combination the procedure needs is not enforced by this method.
        /// </summary>
        public virtual ObjectResult<SP_AC_ACCESSVALIDATION_Result> SP_AC_ACCESSVALIDATION(Nullable<global::System.DateTime> timeStamp, Nullable<int> displayType, Nullable<int> pos_id, Nullable<int> direction, Nullable<int> tournService, string searchByIdentificationInternalNumber, Nullable<int> searchByIdentificationType, Nullable<int> searchByPerson_id, Nullable<int> searchByRegister_id)
        {
            ObjectParameter timeStampParameter = timeStamp.HasValue ?
                new ObjectParameter("timeStamp", timeStamp) :
                new ObjectParameter("timeStamp", typeof(global::System.DateTime));
    
            ObjectParameter displayTypeParameter = displayType.HasValue ?
                new ObjectParameter("displayType", displayType) :
                new ObjectParameter("displayType", typeof(int));
    
            ObjectParameter pos_idParameter = pos_id.HasValue ?
                new ObjectParameter("pos_id", pos_id) :
                new ObjectParameter("pos_id", typeof(int));
    
            ObjectParameter directionParameter = direction.HasValue ?
                new ObjectParameter("direction", direction) :
                new ObjectParameter("direction", typeof(int));
    
            ObjectParameter tournServiceParameter = tournService.HasValue ?
                new ObjectParameter("tournService", tournService) :
                new ObjectParameter("tournService", typeof(int));
    
            // The identification number travels as a string, so its exact characters are kept. Its
            // type code follows as a separate int parameter.
            ObjectParameter searchByIdentificationInternalNumberParameter = searchByIdentificationInternalNumber != null ?
                new ObjectParameter("searchByIdentificationInternalNumber", searchByIdentificationInternalNumber) :
                new ObjectParameter("searchByIdentificationInternalNumber", typeof(string));
    
            ObjectParameter searchByIdentificationTypeParameter = searchByIdentificationType.HasValue ?
                new ObjectParameter("searchByIdentificationType", searchByIdentificationType) :
                new ObjectParameter("searchByIdentificationType", typeof(int));
    
            ObjectParameter searchByPerson_idParameter = searchByPerson_id.HasValue ?
                new ObjectParameter("searchByPerson_id", searchByPerson_id) :
                new ObjectParameter("searchByPerson_id", typeof(int));
    
            ObjectParameter searchByRegister_idParameter = searchByRegister_id.HasValue ?
                new ObjectParameter("searchByRegister_id", searchByRegister_id) :
                new ObjectParameter("searchByRegister_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_AC_ACCESSVALIDATION_Result>("SP_AC_ACCESSVALIDATION", timeStampParameter, displayTypeParameter, pos_idParameter, directionParameter, tournServiceParameter, searchByIdentificationInternalNumberParameter, searchByIdentificationTypeParameter, searchByPerson_idParameter, searchByRegister_idParameter);
        }

        /// <summary>
        /// Runs SP_GETRECEIPTDETAILS with one int input, invoice_id, and returns
        /// SP_GETRECEIPTDETAILS_Result rows. Like the other results, these stream from an open
        /// reader until they are enumerated or disposed.
        /// </summary>
        public virtual ObjectResult<SP_GETRECEIPTDETAILS_Result> SP_GETRECEIPTDETAILS(Nullable<int> invoice_id)
        {
            ObjectParameter invoice_idParameter = invoice_id.HasValue ?
                new ObjectParameter("invoice_id", invoice_id) :
                new ObjectParameter("invoice_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETRECEIPTDETAILS_Result>("SP_GETRECEIPTDETAILS", invoice_idParameter);
        }
    }
}
