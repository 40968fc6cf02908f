/*
 * Exposes a set of database stored procedures as typed methods on the entity context, each one
 * turning its C# arguments into named ObjectParameter objects and handing them to the
 * ObjectContext that sits behind the DbContext. Every nullable or string argument follows the same
 * pattern: a present value is bound directly, while null yields a parameter that carries only its
 * CLR type, so the procedure still receives that argument, as a database null. Methods returning
 * ObjectResult<T> map each result row to the given type, and methods returning int run the
 * procedure and pass back what the non-generic ExecuteFunction reports. Caller-supplied
 * ObjectParameter arguments are passed through as they are, so the caller keeps the reference and
 * reads any value the procedure writes back into them.
 */
using System.Data.Entity;
using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace GaldaRex.Model
{
    public partial class GaldaRexEntities : DbContext
    {
        /// <summary>
        /// Runs the procedure without mapping rows; the int comes from the non-generic
        /// ExecuteFunction, which reports a rows-affected count rather than a result set. The xml
        /// argument is the caller's own ObjectParameter, passed through untouched, so the caller
        /// must create it with the name and type the function import declares and then read its
        /// Value after this method returns.
        /// </summary>
        public virtual int SP_PAYMENT_CREATERECEIPT(Nullable<System.DateTime> now, Nullable<int> invoice_id, Nullable<int> shift_id, ObjectParameter xml)
        {
            // A null now still produces a parameter: the typed constructor leaves Value null, so
            // the procedure is called with a DateTime-typed null instead of the argument being
            // dropped.
            var nowParameter = now.HasValue ?
                new ObjectParameter("now", now) :
                new ObjectParameter("now", typeof(System.DateTime));

            // Example: invoice_id = 42 binds ObjectParameter("invoice_id", 42); invoice_id = null
            // binds ObjectParameter("invoice_id", typeof(int)) with no value, which reaches the
            // database as null.
            var invoice_idParameter = invoice_id.HasValue ?
                new ObjectParameter("invoice_id", invoice_id) :
                new ObjectParameter("invoice_id", typeof(int));

            var shift_idParameter = shift_id.HasValue ?
                new ObjectParameter("shift_id", shift_id) :
                new ObjectParameter("shift_id", typeof(int));

            // DbContext itself has no ExecuteFunction, so the context is cast to
            // IObjectContextAdapter to reach the underlying ObjectContext that can call function
            // imports by name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_PAYMENT_CREATERECEIPT", nowParameter, invoice_idParameter, shift_idParameter, xml);
        }

        /// <summary>
        /// Returns rows mapped to SP_GETVISITSPERACTIVITYOVERVIEW_Result. posIds and activityIds
        /// are single strings, so a list of ids must already be joined into whatever text the
        /// procedure parses; this method does no splitting or checking.
        /// </summary>
        public virtual ObjectResult<SP_GETVISITSPERACTIVITYOVERVIEW_Result> SP_GETVISITSPERACTIVITYOVERVIEW(Nullable<System.DateTime> dateStart, Nullable<System.DateTime> dateEnd, string posIds, string activityIds, Nullable<bool> includeBlank)
        {
            var dateStartParameter = dateStart.HasValue ?
                new ObjectParameter("dateStart", dateStart) :
                new ObjectParameter("dateStart", typeof(System.DateTime));

            var dateEndParameter = dateEnd.HasValue ?
                new ObjectParameter("dateEnd", dateEnd) :
                new ObjectParameter("dateEnd", typeof(System.DateTime));

            // Strings use a null test rather than HasValue. An empty string counts as a value and
            // is sent as it is; only null becomes a typed null.
            var posIdsParameter = posIds != null ?
                new ObjectParameter("posIds", posIds) :
                new ObjectParameter("posIds", typeof(string));

            var activityIdsParameter = activityIds != null ?
                new ObjectParameter("activityIds", activityIds) :
                new ObjectParameter("activityIds", typeof(string));

            // false and null differ here: includeBlank = false is bound as a real bit value, while
            // includeBlank = null is bound as a bool-typed parameter with no value.
            var includeBlankParameter = includeBlank.HasValue ?
                new ObjectParameter("includeBlank", includeBlank) :
                new ObjectParameter("includeBlank", typeof(bool));

            // ExecuteFunction<T> runs the procedure at this call and returns an ObjectResult that
            // can be enumerated only once. A second enumeration throws, so callers that need the
            // rows more than once should materialize them first, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETVISITSPERACTIVITYOVERVIEW_Result>("SP_GETVISITSPERACTIVITYOVERVIEW", dateStartParameter, dateEndParameter, posIdsParameter, activityIdsParameter, includeBlankParameter);
        }

        /// <summary>
        /// The whole filter arrives as one XML string. A null xmlCode is sent as a typed null
        /// string, not as an empty document.
        /// </summary>
        public virtual ObjectResult<SP_GETPAYMENTMETHODOVERVIEWINFO_Result> SP_GETPAYMENTMETHODOVERVIEWINFO(string xmlCode)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETPAYMENTMETHODOVERVIEWINFO_Result>("SP_GETPAYMENTMETHODOVERVIEWINFO", xmlCodeParameter);
        }

        /// <summary>
        /// One optional id. A null shift_id still creates an int-typed parameter, so the procedure
        /// always receives exactly one argument.
        /// </summary>
        public virtual ObjectResult<SP_GETPAYMENTMETHODSUSEDINSHIFT_Result> SP_GETPAYMENTMETHODSUSEDINSHIFT(Nullable<int> shift_id)
        {
            var shift_idParameter = shift_id.HasValue ?
                new ObjectParameter("shift_id", shift_id) :
                new ObjectParameter("shift_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETPAYMENTMETHODSUSEDINSHIFT_Result>("SP_GETPAYMENTMETHODSUSEDINSHIFT", shift_idParameter);
        }

        /// <summary>
        /// Here the parameter is named "Shift_id", while the other shift_id wrappers use
        /// "shift_id". The string given to ObjectParameter is the name that gets bound, so it has
        /// to follow the parameter name declared for this import whenever the model changes.
        /// </summary>
        public virtual ObjectResult<SP_GETVOUCHERSUSEDINSHIFT_Result> SP_GETVOUCHERSUSEDINSHIFT(Nullable<int> shift_id)
        {
            var shift_idParameter = shift_id.HasValue ?
                new ObjectParameter("Shift_id", shift_id) :
                new ObjectParameter("Shift_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETVOUCHERSUSEDINSHIFT_Result>("SP_GETVOUCHERSUSEDINSHIFT", shift_idParameter);
        }

        /// <summary>
        /// Same shape as SP_PAYMENT_CREATERECEIPT: four inputs built from nullables, a caller-owned
        /// xml ObjectParameter passed through unchanged, and an int taken from the non-generic
        /// ExecuteFunction.
        /// </summary>
        public virtual int SP_PAYMENT_GETORDERRECEIPT(Nullable<System.DateTime> timeStamp, Nullable<int> conceptOrder_id, Nullable<int> shift_id, Nullable<int> paymentMethod, ObjectParameter xml)
        {
            var timeStampParameter = timeStamp.HasValue ?
                new ObjectParameter("timeStamp", timeStamp) :
                new ObjectParameter("timeStamp", typeof(System.DateTime));

            var conceptOrder_idParameter = conceptOrder_id.HasValue ?
                new ObjectParameter("conceptOrder_id", conceptOrder_id) :
                new ObjectParameter("conceptOrder_id", typeof(int));

            var shift_idParameter = shift_id.HasValue ?
                new ObjectParameter("shift_id", shift_id) :
                new ObjectParameter("shift_id", typeof(int));

            // paymentMethod is bound as a plain int. A null paymentMethod is sent as an int-typed
            // null, not as zero.
            var paymentMethodParameter = paymentMethod.HasValue ?
                new ObjectParameter("paymentMethod", paymentMethod) :
                new ObjectParameter("paymentMethod", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_PAYMENT_GETORDERRECEIPT", timeStampParameter, conceptOrder_idParameter, shift_idParameter, paymentMethodParameter, xml);
        }

        public virtual ObjectResult<SP_GETINVOICEFORPERSON_Result> SP_GETINVOICEFORPERSON(Nullable<int> person_id)
        {
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETINVOICEFORPERSON_Result>("SP_GETINVOICEFORPERSON", person_idParameter);
        }

        /// <summary>
        /// Returns rows and also uses output parameters: dbVersion and dbDateTime come from the
        /// caller. When a procedure returns rows, EF fills output parameter values only after the
        /// ObjectResult has been fully read or disposed, so their Value is not yet set right after
        /// this call. Each row is a single nullable int column, so a database null arrives as null
        /// instead of failing.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> SP_REGISTERCONTROLLERUSAGEANDDOVALIDATIONS(Nullable<int> applicationUser_id, Nullable<int> applicationController_id, ObjectParameter dbVersion, ObjectParameter dbDateTime)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            var applicationController_idParameter = applicationController_id.HasValue ?
                new ObjectParameter("ApplicationController_id", applicationController_id) :
                new ObjectParameter("ApplicationController_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("SP_REGISTERCONTROLLERUSAGEANDDOVALIDATIONS", applicationUser_idParameter, applicationController_idParameter, dbVersion, dbDateTime);
        }

        public virtual ObjectResult<SP_GETDIRECTDEBITSFORPERSON_Result> SP_GETDIRECTDEBITSFORPERSON(Nullable<int> person_id)
        {
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETDIRECTDEBITSFORPERSON_Result>("SP_GETDIRECTDEBITSFORPERSON", person_idParameter);
        }

        /// <summary>
        /// Four optional filters, each sent as a typed null when absent. How a null filter narrows
        /// the rows is decided entirely by the procedure, not here.
        /// </summary>
        public virtual ObjectResult<SP_GETWAITLISTSBYFILTER_Result> SP_GETWAITLISTSBYFILTER(Nullable<int> applicationUser_id, Nullable<int> activity_id, Nullable<int> learningCourse_id, Nullable<int> learningLevel_id)
        {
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

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETWAITLISTSBYFILTER_Result>("SP_GETWAITLISTSBYFILTER", applicationUser_idParameter, activity_idParameter, learningCourse_idParameter, learningLevel_idParameter);
        }

        /// <summary>
        /// Pairs an XML filter string with an optional person id. Each argument is nulled
        /// independently, so either, both or neither may reach the procedure as null.
        /// </summary>
        public virtual ObjectResult<SP_PERSON_ACCESS_Result> SP_PERSON_ACCESS(string xmlCode, Nullable<int> person_id)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_PERSON_ACCESS_Result>("SP_PERSON_ACCESS", xmlCodeParameter, person_idParameter);
        }

        /// <summary>
        /// filterType is a nullable byte and is bound as a byte-typed parameter. Callers holding an
        /// int must cast it, and only values from 0 to 255 fit.
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONGROUPFILTER_Result> SP_GETLESSONGROUPFILTER(Nullable<int> applicationUser_id, Nullable<byte> filterType, string accoXml)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            var filterTypeParameter = filterType.HasValue ?
                new ObjectParameter("FilterType", filterType) :
                new ObjectParameter("FilterType", typeof(byte));

            // accoXml is passed as raw text. Its XML shape is not checked before the call.
            var accoXmlParameter = accoXml != null ?
                new ObjectParameter("accoXml", accoXml) :
                new ObjectParameter("accoXml", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONGROUPFILTER_Result>("SP_GETLESSONGROUPFILTER", applicationUser_idParameter, filterTypeParameter, accoXmlParameter);
        }

        /// <summary>
        /// Takes the XML filter and an optional reference date and maps rows to its own result
        /// type. The subscription variant below takes the same pair of arguments and differs only
        /// in the procedure name and the row type.
        /// </summary>
        public virtual ObjectResult<SP_GETRESIDUALACCESSVALUEOVERVIEW_REGISTER_CREDITS_Result> SP_GETRESIDUALACCESSVALUEOVERVIEW_REGISTER_CREDITS(string xmlCode, Nullable<System.DateTime> referenceDate)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            // A null referenceDate is sent as a DateTime-typed null. Any default date is chosen by
            // the procedure, not by this method.
            var referenceDateParameter = referenceDate.HasValue ?
                new ObjectParameter("referenceDate", referenceDate) :
                new ObjectParameter("referenceDate", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETRESIDUALACCESSVALUEOVERVIEW_REGISTER_CREDITS_Result>("SP_GETRESIDUALACCESSVALUEOVERVIEW_REGISTER_CREDITS", xmlCodeParameter, referenceDateParameter);
        }

        /// <summary>
        /// Mirrors the credits variant above argument for argument. Changes to one usually mean
        /// checking the other, since both bind "xmlCode" and "referenceDate".
        /// </summary>
        public virtual ObjectResult<SP_GETRESIDUALACCESSVALUEOVERVIEW_REGISTER_SUBSCRIPTION_Result> SP_GETRESIDUALACCESSVALUEOVERVIEW_REGISTER_SUBSCRIPTION(string xmlCode, Nullable<System.DateTime> referenceDate)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            var referenceDateParameter = referenceDate.HasValue ?
                new ObjectParameter("referenceDate", referenceDate) :
                new ObjectParameter("referenceDate", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETRESIDUALACCESSVALUEOVERVIEW_REGISTER_SUBSCRIPTION_Result>("SP_GETRESIDUALACCESSVALUEOVERVIEW_REGISTER_SUBSCRIPTION", xmlCodeParameter, referenceDateParameter);
        }

        /// <summary>
        /// Single XML filter in, rows mapped to SP_GETSIMPLEREGISTERGROUPS_Result out.
        /// </summary>
        public virtual ObjectResult<SP_GETSIMPLEREGISTERGROUPS_Result> SP_GETSIMPLEREGISTERGROUPS(string xmlCode)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSIMPLEREGISTERGROUPS_Result>("SP_GETSIMPLEREGISTERGROUPS", xmlCodeParameter);
        }

        /// <summary>
        /// ObjectResult&lt;string&gt; maps the single column of each row to a string. When the
        /// procedure returns no rows, the enumeration is empty rather than null.
        /// </summary>
        public virtual ObjectResult<string> SP_GETBARCODERECEIPTDETAILS(Nullable<int> pos_id, string person_identifications)
        {
            var pos_idParameter = pos_id.HasValue ?
                new ObjectParameter("pos_id", pos_id) :
                new ObjectParameter("pos_id", typeof(int));

            // person_identifications travels as one string. A null is sent as a string-typed null,
            // while an empty string is sent as it is.
            var person_identificationsParameter = person_identifications != null ?
                new ObjectParameter("person_identifications", person_identifications) :
                new ObjectParameter("person_identifications", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("SP_GETBARCODERECEIPTDETAILS", pos_idParameter, person_identificationsParameter);
        }

        /// <summary>
        /// The only argument is the caller's ObjectParameter, which is passed straight through. As
        /// with other row-returning calls, its Value is filled only once the result has been read
        /// to the end or disposed.
        /// </summary>
        public virtual ObjectResult<SP_FINDPERSONSFORRECOVERYEMAIL_Result> SP_FINDPERSONSFORRECOVERYEMAIL(ObjectParameter validTemplatePresent)
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_FINDPERSONSFORRECOVERYEMAIL_Result>("SP_FINDPERSONSFORRECOVERYEMAIL", validTemplatePresent);
        }

        /// <summary>
        /// The database name is passed only as a string value. The int result is what the
        /// non-generic ExecuteFunction reports, not a row set.
        /// </summary>
        public virtual int W10SYNCHRONIZATION_RUNTASKS(string winconDatabaseName)
        {
            var winconDatabaseNameParameter = winconDatabaseName != null ?
                new ObjectParameter("winconDatabaseName", winconDatabaseName) :
                new ObjectParameter("winconDatabaseName", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("W10SYNCHRONIZATION_RUNTASKS", winconDatabaseNameParameter);
        }

        /// <summary>
        /// Takes no arguments, so ExecuteFunction gets only the function name. The int it returns
        /// is the same non-generic count as in the other int wrappers.
        /// </summary>
        public virtual int SP_CHECKAUTOMATICVISITS()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_CHECKAUTOMATICVISITS");
        }

        /// <summary>
        /// No parameters. Rows are mapped to SP_GETSIMPLEW10ENTITIESFORACTIVITY_Result.
        /// </summary>
        public virtual ObjectResult<SP_GETSIMPLEW10ENTITIESFORACTIVITY_Result> SP_GETSIMPLEW10ENTITIESFORACTIVITY()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSIMPLEW10ENTITIESFORACTIVITY_Result>("SP_GETSIMPLEW10ENTITIESFORACTIVITY");
        }

        /// <summary>
        /// Single XML filter string, nulled to a typed string parameter when absent.
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONGROUPOVERVIEW_Result> SP_GETLESSONGROUPOVERVIEW(string xmlCode)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONGROUPOVERVIEW_Result>("SP_GETLESSONGROUPOVERVIEW", xmlCodeParameter);
        }

        /// <summary>
        /// Same argument shape and names as SP_PERSON_ACCESS ("xmlCode", "person_id"), but calls a
        /// different procedure and maps to a different row type.
        /// </summary>
        public virtual ObjectResult<SP_PERSON_ACCESSSOLD_Result> SP_PERSON_ACCESSSOLD(string xmlCode, Nullable<int> person_id)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_PERSON_ACCESSSOLD_Result>("SP_PERSON_ACCESSSOLD", xmlCodeParameter, person_idParameter);
        }

        /// <summary>
        /// One optional waitList_id, bound under that exact name.
        /// </summary>
        public virtual ObjectResult<SP_WEBKASSA_GETLESSONTIMES_Result> SP_WEBKASSA_GETLESSONTIMES(Nullable<int> waitList_id)
        {
            var waitList_idParameter = waitList_id.HasValue ?
                new ObjectParameter("waitList_id", waitList_id) :
                new ObjectParameter("waitList_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_WEBKASSA_GETLESSONTIMES_Result>("SP_WEBKASSA_GETLESSONTIMES", waitList_idParameter);
        }

        /// <summary>
        /// No inputs. Every row the procedure returns is mapped to
        /// SP_WEBKASSA_GETACCOMMODATIONS_Result.
        /// </summary>
        public virtual ObjectResult<SP_WEBKASSA_GETACCOMMODATIONS_Result> SP_WEBKASSA_GETACCOMMODATIONS()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_WEBKASSA_GETACCOMMODATIONS_Result>("SP_WEBKASSA_GETACCOMMODATIONS");
        }

        /// <summary>
        /// XML filter in, overview rows out. The XML string is not parsed or checked here.
        /// </summary>
        public virtual ObjectResult<SP_GETSTUDENTWAITLISTOVERVIEW_Result> SP_GETSTUDENTWAITLISTOVERVIEW(string xmlCode)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSTUDENTWAITLISTOVERVIEW_Result>("SP_GETSTUDENTWAITLISTOVERVIEW", xmlCodeParameter);
        }

        /// <summary>
        /// Five optional inputs, each bound to a typed null when absent. groupType is bound as a
        /// byte, and xmlWeekDays is a raw XML string.
        /// </summary>
        public virtual ObjectResult<SP_EMAILTOSTUDENTGROUP_GETINSTRUCTORS_Result> SP_EMAILTOSTUDENTGROUP_GETINSTRUCTORS(Nullable<int> applicationUser_id, Nullable<byte> groupType, string xmlWeekDays, Nullable<System.DateTime> fromTime, Nullable<System.DateTime> tillTime)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            var groupTypeParameter = groupType.HasValue ?
                new ObjectParameter("GroupType", groupType) :
                new ObjectParameter("GroupType", typeof(byte));

            var xmlWeekDaysParameter = xmlWeekDays != null ?
                new ObjectParameter("xmlWeekDays", xmlWeekDays) :
                new ObjectParameter("xmlWeekDays", typeof(string));

            // fromTime and tillTime are full DateTime values passed unchanged, so any date part
            // they carry reaches the procedure along with the time of day.
            var fromTimeParameter = fromTime.HasValue ?
                new ObjectParameter("fromTime", fromTime) :
                new ObjectParameter("fromTime", typeof(System.DateTime));

            var tillTimeParameter = tillTime.HasValue ?
                new ObjectParameter("tillTime", tillTime) :
                new ObjectParameter("tillTime", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_EMAILTOSTUDENTGROUP_GETINSTRUCTORS_Result>("SP_EMAILTOSTUDENTGROUP_GETINSTRUCTORS", applicationUser_idParameter, groupTypeParameter, xmlWeekDaysParameter, fromTimeParameter, tillTimeParameter);
        }

        /// <summary>
        /// One optional acco_id. A null is passed as an int-typed null rather than being left out.
        /// </summary>
        public virtual ObjectResult<SP_GETCERTIFICATEGROUPSFORPRINTING_Result> SP_GETCERTIFICATEGROUPSFORPRINTING(Nullable<int> acco_id)
        {
            var acco_idParameter = acco_id.HasValue ?
                new ObjectParameter("acco_id", acco_id) :
                new ObjectParameter("acco_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETCERTIFICATEGROUPSFORPRINTING_Result>("SP_GETCERTIFICATEGROUPSFORPRINTING", acco_idParameter);
        }

        /// <summary>
        /// accoIds and lessonGroupIds are plain strings holding whatever id list format the
        /// procedure expects. hideEmptyGroups and dateFilter use the HasValue pattern, so false and
        /// a missing value stay distinct.
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONGROUPOCCUPANCYRATE_Result> SP_GETLESSONGROUPOCCUPANCYRATE(Nullable<int> applicationUser_id, string accoIds, string lessonGroupIds, Nullable<bool> hideEmptyGroups, Nullable<System.DateTime> dateFilter)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            var accoIdsParameter = accoIds != null ?
                new ObjectParameter("AccoIds", accoIds) :
                new ObjectParameter("AccoIds", typeof(string));

            var lessonGroupIdsParameter = lessonGroupIds != null ?
                new ObjectParameter("LessonGroupIds", lessonGroupIds) :
                new ObjectParameter("LessonGroupIds", typeof(string));

            // Example: hideEmptyGroups = true binds true, while hideEmptyGroups = null binds a
            // bool-typed parameter with no value.
            var hideEmptyGroupsParameter = hideEmptyGroups.HasValue ?
                new ObjectParameter("HideEmptyGroups", hideEmptyGroups) :
                new ObjectParameter("HideEmptyGroups", typeof(bool));

            var dateFilterParameter = dateFilter.HasValue ?
                new ObjectParameter("dateFilter", dateFilter) :
                new ObjectParameter("dateFilter", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONGROUPOCCUPANCYRATE_Result>("SP_GETLESSONGROUPOCCUPANCYRATE", applicationUser_idParameter, accoIdsParameter, lessonGroupIdsParameter, hideEmptyGroupsParameter, dateFilterParameter);
        }

        /// <summary>
        /// XML filter in, rows mapped to SP_GETPAYINPAYOUTOVERVIEW_Result out.
        /// </summary>
        public virtual ObjectResult<SP_GETPAYINPAYOUTOVERVIEW_Result> SP_GETPAYINPAYOUTOVERVIEW(string xmlCode)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETPAYINPAYOUTOVERVIEW_Result>("SP_GETPAYINPAYOUTOVERVIEW", xmlCodeParameter);
        }

        /// <summary>
        /// Takes the same inputs as SP_GETLESSONGROUPOCCUPANCYRATE except lessonGroupIds, and binds
        /// them under the same names: "ApplicationUser_id", "AccoIds", "HideEmptyGroups" and
        /// "dateFilter".
        /// </summary>
        public virtual ObjectResult<SP_GETLESSONGROUPOCCUPANCYRATEBYINSTRUCTOR_Result> SP_GETLESSONGROUPOCCUPANCYRATEBYINSTRUCTOR(Nullable<int> applicationUser_id, string accoIds, Nullable<bool> hideEmptyGroups, Nullable<System.DateTime> dateFilter)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("ApplicationUser_id", applicationUser_id) :
                new ObjectParameter("ApplicationUser_id", typeof(int));

            var accoIdsParameter = accoIds != null ?
                new ObjectParameter("AccoIds", accoIds) :
                new ObjectParameter("AccoIds", typeof(string));

            var hideEmptyGroupsParameter = hideEmptyGroups.HasValue ?
                new ObjectParameter("HideEmptyGroups", hideEmptyGroups) :
                new ObjectParameter("HideEmptyGroups", typeof(bool));

            var dateFilterParameter = dateFilter.HasValue ?
                new ObjectParameter("dateFilter", dateFilter) :
                new ObjectParameter("dateFilter", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETLESSONGROUPOCCUPANCYRATEBYINSTRUCTOR_Result>("SP_GETLESSONGROUPOCCUPANCYRATEBYINSTRUCTOR", applicationUser_idParameter, accoIdsParameter, hideEmptyGroupsParameter, dateFilterParameter);
        }

        /// <summary>
        /// XML filter in, rows mapped to SP_GETSALESBYRECEIPTOVERVIEW_Result out. As with every
        /// ObjectResult here, read the rows only once or copy them to a list first.
        /// </summary>
        public virtual ObjectResult<SP_GETSALESBYRECEIPTOVERVIEW_Result> SP_GETSALESBYRECEIPTOVERVIEW(string xmlCode)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSALESBYRECEIPTOVERVIEW_Result>("SP_GETSALESBYRECEIPTOVERVIEW", xmlCodeParameter);
        }
    }
}
