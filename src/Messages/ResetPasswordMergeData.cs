using System.Xml.Serialization;

// ReSharper disable InconsistentNaming -- For these Mail MergeData-classes use the field-names that are also used

namespace GaldaRex.Model.Messages
{
    /// <summary>
    /// Carries no Process attribute itself; ResetPasswordMergeData and InitialPasswordMergeData tag
    /// it for the ResetPassword and InitialPassword processes without adding fields. It holds the
    /// person's name, login name, unlock and login URLs and the accommodation's contact details.
    /// </summary>
    public class PasswordMergeData : XMLMergeData
    {
        #region Persoonsgegevens van de (relatie met) de persoon waar het wachtwoord opnieuw gegenereerd moet worden
        public string person_fullname;
        #endregion

        #region Inloggegevens voor in de E-mailbevestiging
        public string loginname;
        public string password_unlock_url;
        public string login_url;
        #endregion

        #region ACCO-gegevens
        public string acco_description;
        public string acco_emailaddress;
        public string acco_phonenumber;
        public string acco_addressline1;
        public string acco_addressline2;
        public string acco_addressline3;
        public string acco_weblink;
        #endregion
    }

    [Process(PROCESS.ProcessEnum.ResetPassword)]
    public class ResetPasswordMergeData : PasswordMergeData
    {
    }
}
