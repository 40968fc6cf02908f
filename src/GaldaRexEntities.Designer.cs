using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace GaldaRex.Model
{
    public partial class GaldaRexEntities : DbContext
    {
        
        public virtual ObjectResult<SP_AC_SAVEACCESS_Result> SP_AC_SAVEACCESS(Nullable<System.DateTime> timeStamp, Nullable<int> pos_id, Nullable<int> identification_id, Nullable<int> person_Identification_id, Nullable<int> accessSold_id, Nullable<int> activity_id, Nullable<int> student_Lesson_id, Nullable<int> displayMessage_id, string displayMessageShown, Nullable<int> operation, Nullable<bool> granted, Nullable<int> visits, Nullable<int> credits, Nullable<bool> companion, Nullable<bool> group, Nullable<bool> disabledFence, Nullable<int> person_id, Nullable<System.DateTime> leaveBefore, Nullable<int> actionOnExit, Nullable<bool> overruled, Nullable<bool> returnResult)
        {
            var timeStampParameter = timeStamp.HasValue ?
                new ObjectParameter("timeStamp", timeStamp) :
                new ObjectParameter("timeStamp", typeof(System.DateTime));
    
            var pos_idParameter = pos_id.HasValue ?
                new ObjectParameter("pos_id", pos_id) :
                new ObjectParameter("pos_id", typeof(int));
    
            var identification_idParameter = identification_id.HasValue ?
                new ObjectParameter("identification_id", identification_id) :
                new ObjectParameter("identification_id", typeof(int));
    
            var person_Identification_idParameter = person_Identification_id.HasValue ?
                new ObjectParameter("person_Identification_id", person_Identification_id) :
                new ObjectParameter("person_Identification_id", typeof(int));
    
            var accessSold_idParameter = accessSold_id.HasValue ?
                new ObjectParameter("accessSold_id", accessSold_id) :
                new ObjectParameter("accessSold_id", typeof(int));
    
            var activity_idParameter = activity_id.HasValue ?
                new ObjectParameter("activity_id", activity_id) :
                new ObjectParameter("activity_id", typeof(int));
    
            var student_Lesson_idParameter = student_Lesson_id.HasValue ?
                new ObjectParameter("student_Lesson_id", student_Lesson_id) :
                new ObjectParameter("student_Lesson_id", typeof(int));
    
            var displayMessage_idParameter = displayMessage_id.HasValue ?
                new ObjectParameter("displayMessage_id", displayMessage_id) :
                new ObjectParameter("displayMessage_id", typeof(int));
    
            var displayMessageShownParameter = displayMessageShown != null ?
                new ObjectParameter("DisplayMessageShown", displayMessageShown) :
                new ObjectParameter("DisplayMessageShown", typeof(string));
    
            var operationParameter = operation.HasValue ?
                new ObjectParameter("operation", operation) :
                new ObjectParameter("operation", typeof(int));
    
            var grantedParameter = granted.HasValue ?
                new ObjectParameter("granted", granted) :
                new ObjectParameter("granted", typeof(bool));
    
            var visitsParameter = visits.HasValue ?
                new ObjectParameter("visits", visits) :
                new ObjectParameter("visits", typeof(int));
    
            var creditsParameter = credits.HasValue ?
                new ObjectParameter("credits", credits) :
                new ObjectParameter("credits", typeof(int));
    
            var companionParameter = companion.HasValue ?
                new ObjectParameter("companion", companion) :
                new ObjectParameter("companion", typeof(bool));
    
            var groupParameter = group.HasValue ?
                new ObjectParameter("group", group) :
                new ObjectParameter("group", typeof(bool));
    
            var disabledFenceParameter = disabledFence.HasValue ?
                new ObjectParameter("disabledFence", disabledFence) :
                new ObjectParameter("disabledFence", typeof(bool));
    
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));
    
            var leaveBeforeParameter = leaveBefore.HasValue ?
                new ObjectParameter("leaveBefore", leaveBefore) :
                new ObjectParameter("leaveBefore", typeof(System.DateTime));
    
            var actionOnExitParameter = actionOnExit.HasValue ?
                new ObjectParameter("actionOnExit", actionOnExit) :
                new ObjectParameter("actionOnExit", typeof(int));
    
            var overruledParameter = overruled.HasValue ?
                new ObjectParameter("overruled", overruled) :
                new ObjectParameter("overruled", typeof(bool));
    
            var returnResultParameter = returnResult.HasValue ?
                new ObjectParameter("returnResult", returnResult) :
                new ObjectParameter("returnResult", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_AC_SAVEACCESS_Result>("SP_AC_SAVEACCESS", timeStampParameter, pos_idParameter, identification_idParameter, person_Identification_idParameter, accessSold_idParameter, activity_idParameter, student_Lesson_idParameter, displayMessage_idParameter, displayMessageShownParameter, operationParameter, grantedParameter, visitsParameter, creditsParameter, companionParameter, groupParameter, disabledFenceParameter, person_idParameter, leaveBeforeParameter, actionOnExitParameter, overruledParameter, returnResultParameter);
        }

        public virtual ObjectResult<SP_GETINVOICEOVERVIEW_Result> SP_GETINVOICEOVERVIEW(Nullable<System.DateTime> dateStart, Nullable<System.DateTime> dateEnd, Nullable<int> accoId, ObjectParameter result)
        {
            var dateStartParameter = dateStart.HasValue ?
                new ObjectParameter("dateStart", dateStart) :
                new ObjectParameter("dateStart", typeof(System.DateTime));

            var dateEndParameter = dateEnd.HasValue ?
                new ObjectParameter("dateEnd", dateEnd) :
                new ObjectParameter("dateEnd", typeof(System.DateTime));

            var accoIdParameter = accoId.HasValue ?
                new ObjectParameter("accoId", accoId) :
                new ObjectParameter("accoId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETINVOICEOVERVIEW_Result>("SP_GETINVOICEOVERVIEW", dateStartParameter, dateEndParameter, accoIdParameter, result);
        }

        public virtual ObjectResult<SP_GETMONTHLYSTATEMENT_Result> SP_GETMONTHLYSTATEMENT(Nullable<System.DateTime> dateStart, Nullable<System.DateTime> dateEnd, Nullable<int> accoId, ObjectParameter result)
        {
            var dateStartParameter = dateStart.HasValue ?
                new ObjectParameter("dateStart", dateStart) :
                new ObjectParameter("dateStart", typeof(System.DateTime));

            var dateEndParameter = dateEnd.HasValue ?
                new ObjectParameter("dateEnd", dateEnd) :
                new ObjectParameter("dateEnd", typeof(System.DateTime));

            var accoIdParameter = accoId.HasValue ?
                new ObjectParameter("accoId", accoId) :
                new ObjectParameter("accoId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETMONTHLYSTATEMENT_Result>("SP_GETMONTHLYSTATEMENT", dateStartParameter, dateEndParameter, accoIdParameter, result);
        }

        public virtual ObjectResult<SP_GETCASHBOOKSTATEMENT_Result> SP_GETCASHBOOKSTATEMENT(Nullable<System.DateTime> dateStart, Nullable<System.DateTime> dateEnd, Nullable<int> accoId, Nullable<bool> paymentMethodEmptyRemark, string lang, ObjectParameter result)
        {
            var dateStartParameter = dateStart.HasValue ?
                new ObjectParameter("dateStart", dateStart) :
                new ObjectParameter("dateStart", typeof(System.DateTime));

            var dateEndParameter = dateEnd.HasValue ?
                new ObjectParameter("dateEnd", dateEnd) :
                new ObjectParameter("dateEnd", typeof(System.DateTime));

            var accoIdParameter = accoId.HasValue ?
                new ObjectParameter("accoId", accoId) :
                new ObjectParameter("accoId", typeof(int));

            var paymentMethodEmptyRemarkParameter = paymentMethodEmptyRemark.HasValue ?
                new ObjectParameter("paymentMethodEmptyRemark", paymentMethodEmptyRemark) :
                new ObjectParameter("paymentMethodEmptyRemark", typeof(bool));

            var langParameter = lang != null ?
                new ObjectParameter("Lang", lang) :
                new ObjectParameter("Lang", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETCASHBOOKSTATEMENT_Result>("SP_GETCASHBOOKSTATEMENT", dateStartParameter, dateEndParameter, accoIdParameter, paymentMethodEmptyRemarkParameter, langParameter, result);
        }

        public virtual int SP_CHANGEINSTALLMENTSTATUS(Nullable<int> applicationUser_id, Nullable<int> acco_id, string installmentsXml, Nullable<byte> toStatus, string dossierRemark, Nullable<bool> mustMakeContra)
        {
            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("applicationUser_id", applicationUser_id) :
                new ObjectParameter("applicationUser_id", typeof(int));

            var acco_idParameter = acco_id.HasValue ?
                new ObjectParameter("acco_id", acco_id) :
                new ObjectParameter("acco_id", typeof(int));

            var installmentsXmlParameter = installmentsXml != null ?
                new ObjectParameter("installmentsXml", installmentsXml) :
                new ObjectParameter("installmentsXml", typeof(string));

            var toStatusParameter = toStatus.HasValue ?
                new ObjectParameter("toStatus", toStatus) :
                new ObjectParameter("toStatus", typeof(byte));

            var dossierRemarkParameter = dossierRemark != null ?
                new ObjectParameter("dossierRemark", dossierRemark) :
                new ObjectParameter("dossierRemark", typeof(string));

            var mustMakeContraParameter = mustMakeContra.HasValue ?
                new ObjectParameter("mustMakeContra", mustMakeContra) :
                new ObjectParameter("mustMakeContra", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_CHANGEINSTALLMENTSTATUS", applicationUser_idParameter, acco_idParameter, installmentsXmlParameter, toStatusParameter, dossierRemarkParameter, mustMakeContraParameter);
        }

        public virtual ObjectResult<SP_GETFRONTDESKBUTTONS_Result> SP_GETFRONTDESKBUTTONS(Nullable<int> pos_id)
        {
            var pos_idParameter = pos_id.HasValue ?
                new ObjectParameter("pos_id", pos_id) :
                new ObjectParameter("pos_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETFRONTDESKBUTTONS_Result>("SP_GETFRONTDESKBUTTONS", pos_idParameter);
        }

        public virtual ObjectResult<SP_GETFRONTDESKQUESTIONS_Result> SP_GETFRONTDESKQUESTIONS(string xmlCode, Nullable<int> questionType)
        {
            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            var questionTypeParameter = questionType.HasValue ?
                new ObjectParameter("questionType", questionType) :
                new ObjectParameter("questionType", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETFRONTDESKQUESTIONS_Result>("SP_GETFRONTDESKQUESTIONS", xmlCodeParameter, questionTypeParameter);
        }

        public virtual ObjectResult<SP_GETFRONTDESK_Result> SP_GETFRONTDESK(Nullable<int> shift_id)
        {
            var shift_idParameter = shift_id.HasValue ?
                new ObjectParameter("shift_id", shift_id) :
                new ObjectParameter("shift_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETFRONTDESK_Result>("SP_GETFRONTDESK", shift_idParameter);
        }

        public virtual ObjectResult<SP_GETREGISTERTARIFFS_Result> SP_GETREGISTERTARIFFS(Nullable<int> pos_id, ObjectParameter depositConfigured, ObjectParameter identificationCostsConfigured, Nullable<System.DateTime> date, string register_ids, Nullable<int> tariffGroup_id)
        {
            var pos_idParameter = pos_id.HasValue ?
                new ObjectParameter("pos_id", pos_id) :
                new ObjectParameter("pos_id", typeof(int));

            var dateParameter = date.HasValue ?
                new ObjectParameter("date", date) :
                new ObjectParameter("date", typeof(System.DateTime));

            var register_idsParameter = register_ids != null ?
                new ObjectParameter("register_ids", register_ids) :
                new ObjectParameter("register_ids", typeof(string));

            var tariffGroup_idParameter = tariffGroup_id.HasValue ?
                new ObjectParameter("tariffGroup_id", tariffGroup_id) :
                new ObjectParameter("tariffGroup_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETREGISTERTARIFFS_Result>("SP_GETREGISTERTARIFFS", pos_idParameter, depositConfigured, identificationCostsConfigured, dateParameter, register_idsParameter, tariffGroup_idParameter);
        }

        public virtual ObjectResult<SP_GETSEPAEXPORT_Result> SP_GETSEPAEXPORT(Nullable<System.DateTime> filterDateTime, Nullable<int> applicationUser_id, Nullable<int> acco_id, string xmlCode)
        {
            var filterDateTimeParameter = filterDateTime.HasValue ?
                new ObjectParameter("filterDateTime", filterDateTime) :
                new ObjectParameter("filterDateTime", typeof(System.DateTime));

            var applicationUser_idParameter = applicationUser_id.HasValue ?
                new ObjectParameter("applicationUser_id", applicationUser_id) :
                new ObjectParameter("applicationUser_id", typeof(int));

            var acco_idParameter = acco_id.HasValue ?
                new ObjectParameter("acco_id", acco_id) :
                new ObjectParameter("acco_id", typeof(int));

            var xmlCodeParameter = xmlCode != null ?
                new ObjectParameter("xmlCode", xmlCode) :
                new ObjectParameter("xmlCode", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETSEPAEXPORT_Result>("SP_GETSEPAEXPORT", filterDateTimeParameter, applicationUser_idParameter, acco_idParameter, xmlCodeParameter);
        }

        public virtual ObjectResult<SP_GETDEBITSDETAILSFORPERSON_Result> SP_GETDEBITSDETAILSFORPERSON(Nullable<int> person_id)
        {
            var person_idParameter = person_id.HasValue ?
                new ObjectParameter("person_id", person_id) :
                new ObjectParameter("person_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GETDEBITSDETAILSFORPERSON_Result>("SP_GETDEBITSDETAILSFORPERSON", person_idParameter);
        }

        public static Extensions.GaldaRexCultureInfo[] SUPPPORTED_CULTURES = new Extensions.GaldaRexCultureInfo[]
        {
            new Extensions.GaldaRexCultureInfo("nl-NL"),
            new Extensions.GaldaRexCultureInfo("en-GB"),
            new Extensions.GaldaRexCultureInfo("de-DE"),
            new Extensions.GaldaRexCultureInfo("fr-FR"),
            new Extensions.GaldaRexCultureInfo("es-ES"),
            new Extensions.GaldaRexCultureInfo("nb-NO")
        };
    }
}
