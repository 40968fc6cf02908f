/*
 * Holds one row of a stored-procedure result about student group subscriptions, with unmapped
 * helper properties that reshape the flat columns for display. PERSON builds a new PERSON with a
 * home ADDRESS from the row's columns each time it is read. The _t properties turn the sentinel
 * GaldaRexEntities.DEFAULT_DATE into null, so an unset subscription date shows as empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    // Do not change namespace

    public class SP_GETSTUDENTGROUPSUBSCRIPTIONS_Result : IW10Entity
    {

        /// <summary>
        /// Each read returns a new PERSON, so edits to it never reach this row. FirstNameComputed
        /// is simply copied from FirstName, and the address is always marked enabled.
        /// </summary>
        [NotMapped]
        public PERSON PERSON => new PERSON()
        {
            FirstName = this.FirstName,
            FirstNameComputed = this.FirstName,
            Prefixes = this.Prefixes,
            Surname = this.Surname,
            BirthDate = this.BirthDate,
            PhoneNumber1 = this.PhoneNumber1,
            Person_id = this.Person_id,
            ADDRESS_HOMEADDRESS = new ADDRESS()
            {
                Street = this.Street,
                City = this.City,
                HouseNumber = this.HouseNumber,
                HouseNumberAddition = this.HouseNumberAddition,
                HouseLetter = this.HouseLetter,
                HouseNumberDesignation = this.HouseNumberDesignation,
                Country_id = this.Country_id,
                ZipCode = this.ZipCode,
                ItemEnabled = true
            }
        };
            
        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? SubscriptionStartDate_t {
            get {
                // DateTime.Equals compares ticks, so only an exact match with the sentinel, time
                // of day included, yields null.
                if (this.SubscriptionStart.Equals(GaldaRexEntities.DEFAULT_DATE))  {
                    return null;
                }

                return this.SubscriptionStart;
            }
        }

        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? SubscriptionEnd_t {
            get {
                // A SubscriptionEnd equal to the sentinel counts as no end date.
                if (this.SubscriptionEnd.Equals(GaldaRexEntities.DEFAULT_DATE)) {
                    return null;
                }

                return this.SubscriptionEnd;
            }
        }

        /// <summary>
        /// Returns the same value as SubscriptionStartDate_t; only the DataType.Time attribute
        /// differs, so display code shows the time part instead.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Time)]
        public DateTime? SubscriptionStartTime_t {
            get {
                if (this.SubscriptionStart.Equals(GaldaRexEntities.DEFAULT_DATE)) {
                    return null;
                }

                return this.SubscriptionStart;
            }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int Person_id { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public System.DateTime BirthDate { get; set; }
        public string PhoneNumber1 { get; set; }
        public string Street { get; set; }
        public int HouseNumber { get; set; }
        public string HouseLetter { get; set; }
        public string HouseNumberAddition { get; set; }
        public string HouseNumberDesignation { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        public int Country_id { get; set; }
        /// <summary>
        /// These columns are non-nullable DateTime, so an unset value can only be carried as the
        /// sentinel, which the _t properties turn back into null.
        /// </summary>
        public System.DateTime SubscriptionStart { get; set; }
        public System.DateTime SubscriptionEnd { get; set; }
        
         
    }
}
