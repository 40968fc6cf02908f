/*
 * Builds one line of text describing a sold access from three sources: the ACCESSSOLD entity, the
 * serializer nested in SP_FINDORCREATEPERSON_IDENTIFICATION_Result, and JsonAccessSold. Each
 * GetDetails overload reads the status, the register description and the two dates from its
 * source, then hands them to GetDetailsImpl, so the text format is kept in one place.
 */
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
    public static class AccessSoldExtensions
    {
        /// <summary>
        /// For an Active status the text is the register description, a comma, then the start date
        /// and the last valid date joined by the localized word for "to". Any other status puts its
        /// localized, upper-cased name in parentheses in front of that same text.
        /// </summary>
        private static string GetDetailsImpl(AccessSoldStatusEnum status, string registerDescription, System.DateTime startDate, System.DateTime lastValidDate)
        {
            if (status == AccessSoldStatusEnum.Active)
            {
                return registerDescription + ", " + DateTimeHelper.GetDateString(startDate) + " " + GaldaRexResource.Resource("to") +
                                                   " " + DateTimeHelper.GetDateString(lastValidDate);
            }
            return "(" + GaldaRexResource.GetResource(status).ToUpper() + ") " + registerDescription + ", " + DateTimeHelper.GetDateString(startDate) + " " + GaldaRexResource.Resource("to") +
                                                   " " + DateTimeHelper.GetDateString(lastValidDate);
        }

        public static string GetDetails(this ACCESSSOLD @this)
        {
            // Returns an empty string when the order line or its register is missing, rather than
            // failing on the null navigation.
            if (@this.CONCEPTORDERLINE?.REGISTER == null) return string.Empty;
            return GetDetailsImpl(@this.Status_t, @this.CONCEPTORDERLINE.REGISTER.Description, @this.AccessStartDate, @this.LastValidDate_t);
        }

        public static string GetDetails(this SP_FINDORCREATEPERSON_IDENTIFICATION_Result.AccessSoldSerializer.AccessSold @this)
        {
            return GetDetailsImpl(@this.Status_t, @this.RegisterDescription, @this.StartDate, @this.LastValidDate);
        }

        public static string GetDetails(this JsonAccessSold @this)
        {
            return GetDetailsImpl(@this.Status, @this.RegisterDescription, @this.AccessStartDate, @this.LastValidDate);
        }
    }
}
