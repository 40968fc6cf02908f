/*
 * Models the look of the score module: themes with colours, icons, banners, reward images and
 * reward audio, plus smiley sets with high, medium and low progress images. ThemeCollection builds
 * both lists from stored-procedure result rows. One row may add a theme, a smiley set, both or
 * neither, depending on which id column has a value. Both lists are kept ordered by
 * DisplayOrderComputed. The collection can also build a built-in theme and smiley set with Id 0
 * from BaseThemeImage images, which is the Id that BaseTheme and BaseSmileys look up. FindFileById
 * on Theme and Smileys maps a file id back to the FileReward slot that holds it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;

namespace GaldaRex.Model.ScoreModuleEntities
{
    /// <summary>
    /// Three progress images for one smiley set. DisplayOrderComputed sets its place in
    /// ThemeCollection.SmileysActive.
    /// </summary>
    public class Smileys
    {

        public int Id { get; set; }
        public string Description { get; set; }
        public FileReward SmileyLow { get; set; }
        public FileReward SmileyMedium { get; set; }
        public FileReward SmileyHigh { get; set; }
        public int DisplayOrderComputed { get; set; }


        /// <summary>
        /// Checks the slots in the order High, Low, Medium and returns null when none matches. All
        /// three slots must be set, because each one is dereferenced. With duplicate ids the first
        /// slot in that order wins, so in the base set, where every FileId is 0, an id of 0 returns
        /// SmileyHigh.
        /// </summary>
        public FileReward FindFileById(int fileId)
        {
            FileReward result = null;

            if (SmileyHigh.FileId == fileId)
            {
                return SmileyHigh;
            }

            if (SmileyLow.FileId == fileId)
            {
                return SmileyLow;
            }

            if (SmileyMedium.FileId == fileId)
            {
                return SmileyMedium;
            }

            return result;
        }
        
    }


    /// <summary>
    /// Colour properties hold hex strings without a leading '#', for example "1f1f1f" in the base
    /// theme. RewardFiles keeps the reward images in slot order.
    /// </summary>
    public class Theme
    {

        public int Id { get; set; }
        public string Description { get; set; }
        public string TextColor { get; set; }
        public string Font { get; set; }
        public string BackgroundColor { get; set; }
        public List<FileReward> RewardFiles { get; set; }

        public FileReward RewardAudio { get; set; }
        public FileReward LogoImage { get; set; }
        public FileReward TopBannerImage { get; set; }
        public FileReward LeftBannerImage { get; set; }
        public FileReward DefaultPhotoImage { get; set; }
        public FileReward HomeIcon { get; set; }
        public FileReward ContactIcon { get; set; }
        public FileReward SettingsIcon { get; set; }
        public FileReward LogoutIcon { get; set; }

        public int DisplayOrderComputed { get; set; }

        public string ButtonDisabledBackgroundColor { get; set; }
        public string ButtonDisabledBorderColor { get; set; }
        public string ButtonDisabledTextColor { get; set; }
        public string ButtonEnabledBackgroundColor { get; set; }
        public string ButtonEnabledBorderColor { get; set; }
        public string ButtonEnabledTextColor { get; set; }
        public string ButtonHoveredBackgroundColor { get; set; }
        public string ButtonHoveredBorderColor { get; set; }
        public string ButtonHoveredTextColor { get; set; }




        public Theme()
        {

        }

        private Theme FromScoreModuleTheme(SCOREMODULETHEME theme)
        {
            Theme result = new Theme();

            return result;
        }
        public SCOREMODULETHEME ToScoreModuleTheme()
        {
            SCOREMODULETHEME module = new SCOREMODULETHEME();

            return module;
        }


        /// <summary>
        /// Checks the slots in this fixed order: Home, Settings, Logout and Contact icons, then the
        /// logo, default photo, left banner and top banner, and finally RewardFiles. It returns
        /// null when nothing matches. Every single-file slot and RewardFiles must be non-null. The
        /// first match wins, so in the base theme, where every FileId is 0, an id of 0 returns
        /// HomeIcon.
        /// </summary>
        public FileReward FindFileById(int fileId)
        {
            FileReward result = null;

            if (HomeIcon.FileId == fileId)
            {
                return HomeIcon;
            }

            if (SettingsIcon.FileId == fileId)
            {
                return SettingsIcon;
            }

            if (LogoutIcon.FileId == fileId)
            {
                return LogoutIcon;
            }

            if (ContactIcon.FileId == fileId)
            {
                return ContactIcon;
            }

            if (LogoImage.FileId == fileId)
            {
                return LogoImage;
            }

            if (DefaultPhotoImage.FileId == fileId)
            {
                return DefaultPhotoImage;
            }

            if (LeftBannerImage.FileId == fileId)
            {
                return LeftBannerImage;
            }

            if (TopBannerImage.FileId == fileId)
            {
                return TopBannerImage;
            }

            // SingleOrDefault throws InvalidOperationException if two reward files share the same
            // id.
            if (RewardFiles.Any(x => x.FileId == fileId))
            {
                return RewardFiles.SingleOrDefault(x => x.FileId == fileId);
            }

            return result;
        }
    }

    /// <summary>
    /// Holds the active themes and smiley sets, each list kept in display order.
    /// </summary>
    public class ThemeCollection
    {
        public List<Theme> ThemesActive { get; set; }

        public List<Smileys> SmileysActive { get; set; }

        /// <summary>
        /// Single throws unless ThemesActive contains exactly one theme with Id 0. CreateBaseTheme
        /// builds such a theme but does not add it to the list.
        /// </summary>
        public Theme BaseTheme
        {
            get { return ThemesActive.Single(x => x.Id == 0); }
        }

        /// <summary>
        /// Follows the same rule as BaseTheme: SmileysActive must contain exactly one entry with Id
        /// 0.
        /// </summary>
        public Smileys BaseSmileys
        {
            get { return SmileysActive.Single(x => x.Id == 0); }
        }







        public ThemeCollection()
        {
            ThemesActive = new List<Theme>();
            SmileysActive = new List<Smileys>();
        }

        /// <summary>
        /// For each row, a theme is added when ScoreModuleTheme_id has a value and a smiley set
        /// when ScoreModuleSmileys_id has a value, so a row can feed both lists. The same id
        /// appearing in several rows produces several entries.
        /// </summary>
        public ThemeCollection(List<SP_GETSCOREMODULETHEMES_Result> data)
        {
            ThemesActive = new List<Theme>();
            SmileysActive = new List<Smileys>();

            foreach (SP_GETSCOREMODULETHEMES_Result item in data)
            {
                if (item.ScoreModuleTheme_id.HasValue)
                {
                    ThemesActive.Add(FillTheme(item));
                }
                // The list is re-sorted after every row. Because OrderBy is stable, themes with
                // equal DisplayOrderComputed keep the order of their rows. For example, rows with
                // orders 2, 1, 1 end as the second row, the third row, then the first row.
                ThemesActive = ThemesActive.OrderBy(x => x.DisplayOrderComputed).ToList();

                if (item.ScoreModuleSmileys_id.HasValue)
                {
                    SmileysActive.Add(FillSmileys(item));
                }
                SmileysActive = SmileysActive.OrderBy(x => x.DisplayOrderComputed).ToList();
            }
        }

        /// <summary>
        /// Copies one row into a Theme. The caller has already checked that ScoreModuleTheme_id has
        /// a value.
        /// </summary>
        private Theme FillTheme(SP_GETSCOREMODULETHEMES_Result item)
        {
            Theme result = new Theme();

            result.Id = item.ScoreModuleTheme_id.Value;

            result.Font = item.Font;
            result.Description = item.Description;
            result.TextColor = item.TextColor;
            result.BackgroundColor = item.BackgroundColor;
            // Every image and icon slot always gets a FileReward built from the row's id, content
            // and mime fields, even when those fields are empty. This keeps the slots non-null for
            // FindFileById.
            result.DefaultPhotoImage = new FileReward(item.DefaultPhotoImage_id, item.DefaultPhotoImageContent, item.DefaultPhotoImageMimeType);
            
            result.LeftBannerImage = new FileReward(item.LeftBannerImage_id, item.LeftBannerImageContent, item.LeftBannerImageMimeType);
            result.LogoImage = new FileReward(item.LogoImage_id, item.LogoImageContent, item.LogoImageMimeType);
            result.TopBannerImage = new FileReward(item.TopBannerImage_id, item.TopBannerImageContent, item.TopBannerImageMimeType);
            result.HomeIcon = new FileReward(item.HomeIconImage_id, item.HomeIconImageContent, item.HomeIconImageMimeType);
            result.ContactIcon = new FileReward(item.ContactIconImage_id, item.ContactIconImageContent, item.ContactIconImageMimeType);
            result.SettingsIcon = new FileReward(item.SettingsIconImage_id, item.SettingsIconImageContent, item.SettingsIconImageMimeType);
            result.LogoutIcon = new FileReward(item.LogoutIconImage_id, item.LogoutIconImageContent, item.LogoutIconImageMimeType);


            result.ButtonDisabledBackgroundColor = item.ButtonDisabledBackGroundColor;
            result.ButtonDisabledBorderColor = item.ButtonDisabledBorderColor;
            result.ButtonDisabledTextColor = item.ButtonDisabledTextColor;
            result.ButtonEnabledBackgroundColor = item.ButtonEnabledBackGroundColor;
            result.ButtonEnabledBorderColor = item.ButtonEnabledBorderColor;
            result.ButtonEnabledTextColor = item.ButtonEnabledTextColor;
            result.ButtonHoveredBackgroundColor = item.ButtonHoveredBackGroundColor;
            result.ButtonHoveredBorderColor = item.ButtonHoveredBorderColor;
            result.ButtonHoveredTextColor = item.ButtonHoveredTextColor;
            

            result.RewardFiles = new List<FileReward>();
            // Each of the ten reward slots is added only when its content is not null and its mime
            // string has at least one character. Gaps are skipped and slot order is kept, so if
            // only slots 1 and 3 are filled, the list has two entries: slot 1, then slot 3.
            if (item.RewardImageFileContent1 != null && item.RewardImageFileMime1.Count() > 0)
            {
                result.RewardFiles.Add(new FileReward(item.RewardImageFileId1, item.RewardImageFileContent1, item.RewardImageFileMime1));
            }
            if (item.RewardImageFileContent2 != null && item.RewardImageFileMime2.Count() > 0)
            {
                result.RewardFiles.Add(new FileReward(item.RewardImageFileId2, item.RewardImageFileContent2, item.RewardImageFileMime2));
            }
            if (item.RewardImageFileContent3 != null && item.RewardImageFileMime3.Count() > 0)
            {
                result.RewardFiles.Add(new FileReward(item.RewardImageFileId3, item.RewardImageFileContent3, item.RewardImageFileMime3));
            }
            if (item.RewardImageFileContent4 != null && item.RewardImageFileMime4.Count() > 0)
            {
                result.RewardFiles.Add(new FileReward(item.RewardImageFileId4, item.RewardImageFileContent4, item.RewardImageFileMime4));
            }
            if (item.RewardImageFileContent5 != null && item.RewardImageFileMime5.Count() > 0)
            {
                result.RewardFiles.Add(new FileReward(item.RewardImageFileId5, item.RewardImageFileContent5, item.RewardImageFileMime5));
            }
            if (item.RewardImageFileContent6 != null && item.RewardImageFileMime6.Count() > 0)
            {
                result.RewardFiles.Add(new FileReward(item.RewardImageFileId6, item.RewardImageFileContent6, item.RewardImageFileMime6));
            }
            if (item.RewardImageFileContent7 != null && item.RewardImageFileMime7.Count() > 0)
            {
                result.RewardFiles.Add(new FileReward(item.RewardImageFileId7, item.RewardImageFileContent7, item.RewardImageFileMime7));
            }
            if (item.RewardImageFileContent8 != null && item.RewardImageFileMime8.Count() > 0)
            {
                result.RewardFiles.Add(new FileReward(item.RewardImageFileId8, item.RewardImageFileContent8, item.RewardImageFileMime8));
            }
            if (item.RewardImageFileContent9 != null && item.RewardImageFileMime9.Count() > 0)
            {
                result.RewardFiles.Add(new FileReward(item.RewardImageFileId9, item.RewardImageFileContent9, item.RewardImageFileMime9));
            }
            if (item.RewardImageFileContent10 != null && item.RewardImageFileMime10.Count() > 0)
            {
                result.RewardFiles.Add(new FileReward(item.RewardImageFileId10, item.RewardImageFileContent10, item.RewardImageFileMime10));
            }
            // The reward audio is always created, like the image slots above.
            result.RewardAudio = new FileReward(item.RewardAudioId, item.RewardAudioContent, item.RewardAudioMimeType);

            // When the column is null, DisplayOrderComputed stays 0, which sorts the theme before
            // any theme with a positive order.
            if (item.DisplayOrderComputed != null)
                result.DisplayOrderComputed = item.DisplayOrderComputed.Value;

            return result;
        }



        /// <summary>
        /// Builds the built-in theme with Id 0 from fixed colours and BaseThemeImage images. Every
        /// file slot has FileId 0, so these files can only be told apart by their slot.
        /// </summary>
        public Theme CreateBaseTheme()
        {
            Theme result = new Theme
            {
                Id = 0,
                Font = "Arial",
                Description = "Base Theme",
                TextColor = "1f1f1f",
                BackgroundColor = "D0E9ED"
            };
            // The Bitmap TypeConverter turns each image into a byte array. The MimeType strings
            // below are set separately from this conversion.
            TypeConverter tcBitmap = TypeDescriptor.GetConverter(typeof(Bitmap));

            result.DefaultPhotoImage = new FileReward { FileId = 0, MimeType = "image/png", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.no_photo, typeof(byte[])) };
            result.LeftBannerImage = new FileReward { FileId = 0, MimeType = "image/jpg", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.bannerLinks_320x640, typeof(byte[])) };
            result.TopBannerImage = new FileReward { FileId = 0, MimeType = "image/gif", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.bannerHeader, typeof(byte[])) };
            result.LogoImage = new FileReward { FileId = 0, MimeType = "image/jpg", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.logoBanner, typeof(byte[])) };
            result.HomeIcon = new FileReward { FileId = 0, MimeType = "image/png", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.home1, typeof(byte[])) };
            result.ContactIcon = new FileReward { FileId = 0, MimeType = "image/png", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.contact1, typeof(byte[])) };
            result.SettingsIcon = new FileReward { FileId = 0, MimeType = "image/png", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.configuration1, typeof(byte[])) };
            result.LogoutIcon = new FileReward { FileId = 0, MimeType = "image/png", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.logout1, typeof(byte[])) };


            result.ButtonDisabledBackgroundColor = "BAE0E3";
            result.ButtonDisabledBorderColor = "FFFFFF";
            result.ButtonDisabledTextColor = "FFFFFF";
            result.ButtonEnabledBackgroundColor = "FFFFFF";
            result.ButtonEnabledBorderColor = "BAE0E3";
            result.ButtonEnabledTextColor = "728184";
            result.ButtonHoveredBackgroundColor = "BAE0E3";
            result.ButtonHoveredBorderColor = "FFFFFF";
            result.ButtonHoveredTextColor = "FFFFFF";

            // Ten balloon images fill the reward slots, matching the ten reward columns that
            // FillTheme reads.
            result.RewardFiles = new List<FileReward>();
            result.RewardFiles.Add(new FileReward { FileId = 0, MimeType = "image/gif", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.balloon0, typeof(byte[])) });
            result.RewardFiles.Add(new FileReward { FileId = 0, MimeType = "image/gif", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.balloon1, typeof(byte[])) });
            result.RewardFiles.Add(new FileReward { FileId = 0, MimeType = "image/gif", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.balloon2, typeof(byte[])) });
            result.RewardFiles.Add(new FileReward { FileId = 0, MimeType = "image/gif", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.balloon3, typeof(byte[])) });
            result.RewardFiles.Add(new FileReward { FileId = 0, MimeType = "image/gif", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.balloon4, typeof(byte[])) });
            result.RewardFiles.Add(new FileReward { FileId = 0, MimeType = "image/gif", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.balloon5, typeof(byte[])) });
            result.RewardFiles.Add(new FileReward { FileId = 0, MimeType = "image/gif", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.balloon6, typeof(byte[])) });
            result.RewardFiles.Add(new FileReward { FileId = 0, MimeType = "image/gif", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.balloon7, typeof(byte[])) });
            result.RewardFiles.Add(new FileReward { FileId = 0, MimeType = "image/gif", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.balloon8, typeof(byte[])) });
            result.RewardFiles.Add(new FileReward { FileId = 0, MimeType = "image/gif", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.balloon9, typeof(byte[])) });

            // The audio slot is non-null but holds an empty mime string and a zero-length content
            // array.
            result.RewardAudio = new FileReward { FileId = 0, MimeType = "", FileContent = new byte[0] };

            return result;
        }

        /// <summary>
        /// Copies the smiley columns of one row. The caller has already checked that
        /// ScoreModuleSmileys_id has a value.
        /// </summary>
        private Smileys FillSmileys(SP_GETSCOREMODULETHEMES_Result item)
        {
            Smileys result = new Smileys();

            result.Id = item.ScoreModuleSmileys_id.Value;
            result.Description = item.SmileyDescription;

            result.SmileyHigh = new FileReward(item.SmileyProgressHigh_id, item.SmileyHigh, item.SmileyHighMime, item.SmileyProgressHighDescription);
            result.SmileyLow = new FileReward(item.SmileyProgressLow_id, item.SmileyLow, item.SmileyLowMime, item.SmileyProgressLowDescription);
            result.SmileyMedium = new FileReward(item.SmileyProgressMedium_id, item.SmileyMedium, item.SmileyMediumMime, item.SmileyProgressMediumDescription);

            // Only a positive order is copied. A null, zero or negative value leaves
            // DisplayOrderComputed at 0.
            if (item.SmileyDisplayOrderComputed != null && item.SmileyDisplayOrderComputed > 0)
                result.DisplayOrderComputed = item.SmileyDisplayOrderComputed.Value;

            return result;
        }

        /// <summary>
        /// Builds the built-in smiley set with Id 0, with every FileId set to 0 and empty names.
        /// </summary>
        public Smileys CreateBaseSmileys()
        {
            Smileys result = new Smileys
            {
                Id = 0,
                Description = "Base Smileys"
            };

            TypeConverter tcBitmap = TypeDescriptor.GetConverter(typeof(Bitmap));

            result.Id = 0;
            // The high, medium and low slots are filled from three distinct BaseThemeImage images,
            // each converted to bytes.
            result.SmileyHigh = new FileReward { FileId = 0, MimeType = "image/png", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.smiley_groen, typeof(byte[])), Name = "" };
            result.SmileyMedium = new FileReward { FileId = 0, MimeType = "image/png", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.smiley_geel, typeof(byte[])), Name = "" };
            result.SmileyLow = new FileReward { FileId = 0, MimeType = "image/png", FileContent = (byte[])tcBitmap.ConvertTo(BaseThemeImage.smiley_rood, typeof(byte[])), Name = "" };

            return result;
        }
    }


}
