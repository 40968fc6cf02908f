/*
 * Builds display names for people from a first name, prefixes and a surname, in a word order
 * chosen at run time. The order comes from FullnameDisplayFormat, which asks subscribers of
 * FullnameDisplayFormatRequested first and falls back to a stored value, so each call reads the
 * current setting. After joining the parts, both builders collapse whitespace and strip separators
 * left by empty parts. GetFullNameDeleted and the itemDeleted flag add resource text for deleted
 * persons.
 */
using System;
using System.Linq;

namespace GaldaRex.Model
{
    public static class PersonHelper
    {
        //Gets or Sets the display format of the fullname constructed with GetFullName(..) function
        public enum FullnameDisplayEnum
        {
            Undefined,
            FirstName_Prefixes_Surname,
            Prefixes_Surname_FirstName,
            Surname_FirstName_Prefixes,
            Surname_Prefixes_FirstName
        }

        /// <summary>
        /// With several handlers attached, invoking the event returns only the last handler's
        /// result.
        /// </summary>
        public delegate FullnameDisplayEnum FullnameDisplayFormatRequestedEvent();
        public static event FullnameDisplayFormatRequestedEvent FullnameDisplayFormatRequested;
        private static FullnameDisplayEnum _fullnameDisplayFormat = FullnameDisplayEnum.Undefined;
        public static FullnameDisplayEnum FullnameDisplayFormat
        {
            get
            {
                // Any exception thrown by a handler is swallowed, and the stored value is returned
                // instead.
                try
                {
                    if (FullnameDisplayFormatRequested != null)
                        return FullnameDisplayFormatRequested.Invoke();
                }
                catch
                {
                    //Catch exceptions and ignore.
                }
                return _fullnameDisplayFormat;
            }
            // Only changes the fallback; while a handler is attached and succeeds, the stored
            // value is not read.
            set { _fullnameDisplayFormat = value; }
        }


        //Returns the full name of a person based on the setting given in FullnameDisplayFormat
        public static string GetFullName(string firstName, string prefixes, string surname, bool itemDeleted)
        {
            string result = string.Empty;
            // Null parts count as empty here, and string concatenation treats null as empty text,
            // so nulls do not throw. With all three empty the result stays empty.
            if (!string.IsNullOrEmpty(firstName) || !string.IsNullOrEmpty(prefixes) || !string.IsNullOrEmpty(surname))
            {
                switch (FullnameDisplayFormat)
                {
                    case FullnameDisplayEnum.Undefined:
                    case FullnameDisplayEnum.FirstName_Prefixes_Surname:
                    // Undefined and any value not listed use the first-name-first order.
                    default:
                        result = firstName + " " + prefixes + " " + surname;
                        break;

                    case FullnameDisplayEnum.Prefixes_Surname_FirstName:
                        result = prefixes + " " + surname + ", " + firstName;
                        break;

                    case FullnameDisplayEnum.Surname_FirstName_Prefixes:
                        // With empty prefixes, surname "Lee" and first name "Ann" this gives "Lee,
                        // Ann, ", which the trims below reduce to "Lee, Ann".
                        result = surname + ", " + firstName + ", " + prefixes;
                        break;

                    case FullnameDisplayEnum.Surname_Prefixes_FirstName:
                        // With empty prefixes this gives "Lee, , Ann", and the Replace below
                        // removes the empty slot to give "Lee, Ann".
                        result = surname + ", " + prefixes + ", " + firstName;
                        break;
                }
            }
            // Runs of whitespace left by empty parts collapse to one space, so "Ann  Lee" becomes
            // "Ann Lee".
            result = System.Text.RegularExpressions.Regex.Replace(result, @"\s+", " ");
            result = result.Trim();
            result = result.Replace(", ,", ",");
            // Trim(',') removes only commas, so it comes after Trim() has removed any trailing
            // space that would hide them.
            result = result.Trim(',');

            // The deleted tag is appended after a single space, using the text the resource lookup
            // returns for "PersonDeletedTag".
            if (itemDeleted) result = string.Join(" ", result, Resources.GaldaRexResource.Resource("PersonDeletedTag", false, null));

            return result;
        }

        //Returns the full surname of a person based on the setting given in FullnameDisplayFormat
        public static string GetFullSurName(string prefixes, string surname)
        {
            string result = string.Empty;
            if (!string.IsNullOrEmpty(prefixes) || !string.IsNullOrEmpty(surname))
            {
                switch (FullnameDisplayFormat)
                {
                    case FullnameDisplayEnum.Undefined:
                    case FullnameDisplayEnum.FirstName_Prefixes_Surname:
                    case FullnameDisplayEnum.Prefixes_Surname_FirstName:
                    default:
                        // Prefixes stay in front of the surname, for example "van Berg"; the
                        // surname-first orders below give "Berg, van".
                        result = prefixes + " " + surname;
                        break;

                    case FullnameDisplayEnum.Surname_FirstName_Prefixes:
                    case FullnameDisplayEnum.Surname_Prefixes_FirstName:
                        result = surname + ", " + prefixes;
                        break;
                }
            }
            result = System.Text.RegularExpressions.Regex.Replace(result, @"\s+", " ");
            result = result.Trim();
            result = result.Replace(", ,", ",");
            result = result.Trim(',');

            return result;
        }

        //Returns the full name of a person based on the setting given in FullnameDisplayFormat
        public static string GetFullNameDeleted(string firstName, string prefixes, string surname, bool itemDeleted)
        {
            //If the person does not exist anymore return DELETED
            if (!itemDeleted) return GetFullName(firstName, prefixes, surname, false);

            // A deleted person gets only the "PersonDeleted" text and all name parts are ignored;
            // otherwise the name comes from GetFullName without the deleted tag.
            return Resources.GaldaRexResource.Resource("PersonDeleted", false, null);
        }
    }
}
