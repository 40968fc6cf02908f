/*
 * Holds one flat record of display settings as plain auto-properties with no logic of its own.
 * Colours and font are strings. A series of media slots each pair a nullable int id with a byte
 * array of content and a MIME type string, and ten more of these slots are numbered reward images.
 * A second group of smiley fields adds start and end timestamps and low, medium and high variants.
 * The class implements IW10Entity, and the class itself never sets or reads its ModelFillCompleted
 * flag.
 */
using System.Data.Entity;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;

namespace GaldaRex.Model
{
    public partial class SP_GETSCOREMODULETHEMES_Result : IW10Entity
    {
        /// <summary>
        /// Only this property carries a DataMember attribute, with Order 1; the other properties in
        /// the class have no serialization attributes of their own.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        #region Generated properties

        /// <summary>
        /// IndexId is a nullable long while the other ids are nullable ints, so code copying it
        /// into an int must handle null and values above Int32.MaxValue (2,147,483,647).
        /// </summary>
        public Nullable<long> IndexId { get; set; }
        public Nullable<int> ScoreModuleTheme_id { get; set; }
        public Nullable<int> ScoreModuleReward_id { get; set; }
        public string Description { get; set; }
        public string TextColor { get; set; }
        public string Font { get; set; }
        public string BackgroundColor { get; set; }
        /// <summary>
        /// Button colours come in three states (disabled, enabled, hovered), each with a
        /// background, border and text value, giving nine strings that a consumer reads as one set
        /// per state.
        /// </summary>
        public string ButtonDisabledBackGroundColor { get; set; }
        public string ButtonDisabledBorderColor { get; set; }
        public string ButtonDisabledTextColor { get; set; }
        public string ButtonEnabledBackGroundColor { get; set; }
        public string ButtonEnabledBorderColor { get; set; }
        public string ButtonEnabledTextColor { get; set; }
        public string ButtonHoveredBackGroundColor { get; set; }
        public string ButtonHoveredBorderColor { get; set; }
        public string ButtonHoveredTextColor { get; set; }
        /// <summary>
        /// Each media slot is a triple of id, content bytes and MIME type kept in separate
        /// properties with nothing tying them together, so a row can hold an id with null content
        /// or content with no MIME type, and readers should check each field.
        /// </summary>
        public Nullable<int> TopBannerImage_id { get; set; }
        public byte[] TopBannerImageContent { get; set; }
        public string TopBannerImageMimeType { get; set; }
        public Nullable<int> LeftBannerImage_id { get; set; }
        public byte[] LeftBannerImageContent { get; set; }
        public string LeftBannerImageMimeType { get; set; }
        public Nullable<int> LogoImage_id { get; set; }
        public byte[] LogoImageContent { get; set; }
        public string LogoImageMimeType { get; set; }
        public Nullable<int> DefaultPhotoImage_id { get; set; }
        public byte[] DefaultPhotoImageContent { get; set; }
        public string DefaultPhotoImageMimeType { get; set; }
        public Nullable<int> RewardAudioId { get; set; }
        public byte[] RewardAudioContent { get; set; }
        public string RewardAudioMimeType { get; set; }
        public Nullable<int> HomeIconImage_id { get; set; }
        public byte[] HomeIconImageContent { get; set; }
        public string HomeIconImageMimeType { get; set; }
        public Nullable<int> ContactIconImage_id { get; set; }
        public byte[] ContactIconImageContent { get; set; }
        public string ContactIconImageMimeType { get; set; }
        public Nullable<int> SettingsIconImage_id { get; set; }
        public byte[] SettingsIconImageContent { get; set; }
        public string SettingsIconImageMimeType { get; set; }
        public Nullable<int> LogoutIconImage_id { get; set; }
        public byte[] LogoutIconImageContent { get; set; }
        public string LogoutIconImageMimeType { get; set; }
        /// <summary>
        /// Reward images use numbered slots 1 to 10 rather than a collection, so code looping over
        /// them must map an index to properties by name; slot 3, for example, is
        /// RewardImageFileId3, RewardImageFileContent3 and RewardImageFileMime3.
        /// </summary>
        public Nullable<int> RewardImageFileId1 { get; set; }
        public byte[] RewardImageFileContent1 { get; set; }
        public string RewardImageFileMime1 { get; set; }
        public Nullable<int> RewardImageFileId2 { get; set; }
        public byte[] RewardImageFileContent2 { get; set; }
        public string RewardImageFileMime2 { get; set; }
        public Nullable<int> RewardImageFileId3 { get; set; }
        public byte[] RewardImageFileContent3 { get; set; }
        public string RewardImageFileMime3 { get; set; }
        public Nullable<int> RewardImageFileId4 { get; set; }
        public byte[] RewardImageFileContent4 { get; set; }
        public string RewardImageFileMime4 { get; set; }
        public Nullable<int> RewardImageFileId5 { get; set; }
        public byte[] RewardImageFileContent5 { get; set; }
        public string RewardImageFileMime5 { get; set; }
        public Nullable<int> RewardImageFileId6 { get; set; }
        public byte[] RewardImageFileContent6 { get; set; }
        public string RewardImageFileMime6 { get; set; }
        public Nullable<int> RewardImageFileId7 { get; set; }
        public byte[] RewardImageFileContent7 { get; set; }
        public string RewardImageFileMime7 { get; set; }
        public Nullable<int> RewardImageFileId8 { get; set; }
        public byte[] RewardImageFileContent8 { get; set; }
        public string RewardImageFileMime8 { get; set; }
        public Nullable<int> RewardImageFileId9 { get; set; }
        public byte[] RewardImageFileContent9 { get; set; }
        public string RewardImageFileMime9 { get; set; }
        public Nullable<int> RewardImageFileId10 { get; set; }
        public byte[] RewardImageFileContent10 { get; set; }
        public string RewardImageFileMime10 { get; set; }
        /// <summary>
        /// DisplayOrderComputed is nullable, so sorting by it must decide where null values go.
        /// </summary>
        public Nullable<int> DisplayOrderComputed { get; set; }
        public Nullable<long> IndexSmileyId { get; set; }
        public Nullable<int> ScoreModuleSmileys_id { get; set; }
        public string SmileyDescription { get; set; }
        /// <summary>
        /// Both timestamps are nullable DateTime values, and nothing here checks that
        /// TimeStampStart comes before TimeStampEnd.
        /// </summary>
        public Nullable<System.DateTime> TimeStampStart { get; set; }
        public Nullable<System.DateTime> TimeStampEnd { get; set; }
        public Nullable<int> SmileyProgressLow_id { get; set; }
        /// <summary>
        /// Low, medium and high smiley variants each have an id, image bytes, a MIME string and a
        /// description, named with a Low, Medium or High part.
        /// </summary>
        public byte[] SmileyLow { get; set; }
        public string SmileyLowMime { get; set; }
        public string SmileyProgressLowDescription { get; set; }
        public Nullable<int> SmileyProgressMedium_id { get; set; }
        public byte[] SmileyMedium { get; set; }
        public string SmileyMediumMime { get; set; }
        public string SmileyProgressMediumDescription { get; set; }
        public Nullable<int> SmileyProgressHigh_id { get; set; }
        public byte[] SmileyHigh { get; set; }
        public string SmileyHighMime { get; set; }
        public string SmileyProgressHighDescription { get; set; }
        public Nullable<int> SmileyDisplayOrderComputed { get; set; }

        #endregion

        
     
    }

   
}
