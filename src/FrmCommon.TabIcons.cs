/*
 * Drives a tab bar made of picture boxes on FrmCommon, along with hand-drawn minimize, maximize
 * and close buttons. SetFirstLoadPictBox paints every tab in the current language, with the device
 * tab highlighted. Hover handlers swap in a highlighted image and leave handlers put back the
 * plain one. A click stores the choice in currentType, runs RefreshPictboxImage so every leave
 * handler resets all tabs except the current one, and then switches tabMain to the matching page.
 * Every image choice reads the shared Program.g_strLanguage string, so that string must be set
 * before any of these methods run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Windows;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Sets the tab bar's first look for the current language. The device tab starts with its
        /// highlighted image and every other tab with its plain one, so the device tab is shown as
        /// selected. Only "zh-CN", "ja-JP" and "ru-RU" get their own branch; any other value,
        /// including "en-US", takes the English branch.
        /// </summary>
        private void SetFirstLoadPictBox()
        {
            // Program.g_strLanguage must be set before this runs. Calling Equals on a null
            // reference throws a NullReferenceException.
            if (Program.g_strLanguage.Equals("zh-CN"))
            {
                // When the user logo option is on, the built-in banner is never used. A missing
                // logo hides the picture box instead.
                if (Program.g_bolShowUserLogoInMainTab)//20141125 2.6.5.0添加、显示用户自定义的图片
                {
                    // Only zh-CN uses the _CN user logo. Every other language falls back to
                    // g_UserLogoInMain_EN.
                    if (Program.g_UserLogoInMain_CN == null)
                        this.pctLogoImage.Visible = false;
                    else
                    {
                        // This assigns the picture held in Program.g_UserLogoInMain_CN. This
                        // branch never changes Visible, so the picture box keeps whatever
                        // visibility it already had.
                        this.pctLogoImage.Image = Program.g_UserLogoInMain_CN;
                        // A transparent back colour lets the form background show through any
                        // transparent parts of the custom logo.
                        this.pctLogoImage.BackColor = Color.Transparent;
                    }
                }
                else
                {
                    // The built-in Chinese banner is used when the user logo option is off.
                    // BackColor is left as it is here, unlike the custom-logo branch, so the
                    // picture box keeps its existing back colour behind the banner.
                    this.pctLogoImage.Image = global::GPSLog.Properties.Resources.Banner_LOGO_CN;
                }

                // The device tab gets its "Select" image here, while the other tabs below get
                // plain images. This matches the device tab being the starting selection.
                this.pctDevice.Image = global::GPSLog.Properties.Resources.DeviceSelect_CN;
                // The plain images set from here down are the same ones the zh-CN branches of the
                // leave handlers restore. A later RefreshPictboxImage therefore leaves these nine
                // tabs looking exactly as they do now.
                this.pctTracking.Image = global::GPSLog.Properties.Resources.Track_CN;
                this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFence_CN;
                this.pctAuthorize.Image = global::GPSLog.Properties.Resources.Auth_CN;
                // GPSLog_CN is the plain log image. Hovering swaps it for GPSLogSelect_CN, and
                // leaving puts this one back.
                this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLog_CN;
                // OBD has its own Chinese image, while Japanese and Russian borrow the English OBD
                // image below.
                this.pctOBD.Image = global::GPSLog.Properties.Resources.OBD_CN;
                this.pctFault.Image = global::GPSLog.Properties.Resources.FaultLog_CN;
                this.pctExtended.Image = global::GPSLog.Properties.Resources.Peripheral_CN;
                this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressure_CN;
                // The settings tab is pctOther, and its page is PagOther in pctOther_Click.
                this.pctOther.Image = global::GPSLog.Properties.Resources.Setting_CN;
            }
            else if (Program.g_strLanguage.Equals("ja-JP"))
            {
                // The Japanese, Russian and fallback branches share the same logo logic: the EN
                // user logo when the option is on, otherwise the EN banner. Only the tab images
                // differ between them.
                if (Program.g_bolShowUserLogoInMainTab)//20141125 2.6.5.0添加、显示用户自定义的图片
                {
                    // A missing EN logo hides the banner area. This method never sets Visible back
                    // to true, so once the box is hidden it stays hidden even if the logo is
                    // loaded later.
                    if (Program.g_UserLogoInMain_EN == null)
                        this.pctLogoImage.Visible = false;
                    else
                    {
                        this.pctLogoImage.Image = Program.g_UserLogoInMain_EN;
                        // A transparent back colour is set only with a custom logo, never with the
                        // built-in banner.
                        this.pctLogoImage.BackColor = Color.Transparent;
                    }
                }
                else
                {
                    // Japanese has no banner of its own in this method and shows the English one.
                    this.pctLogoImage.Image = global::GPSLog.Properties.Resources.Banner_LOGO_EN;
                }

                // Japanese has no OBD or fault-log images of its own here, so those two tabs use
                // the English images.
                this.pctDevice.Image = global::GPSLog.Properties.Resources.DeviceSelect_JP;
                // The Track, GeoFence, Auth and GPSLog images for ja-JP match what the ja-JP
                // branches of the leave handlers restore.
                this.pctTracking.Image = global::GPSLog.Properties.Resources.Track_JP;
                this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFence_JP;
                this.pctAuthorize.Image = global::GPSLog.Properties.Resources.Auth_JP;
                this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLog_JP;
                // The English OBD image matches pctOBD_MouseLeave, which has no ja-JP branch and
                // falls to its else branch.
                this.pctOBD.Image = global::GPSLog.Properties.Resources.OBD_EN;
                this.pctFault.Image = global::GPSLog.Properties.Resources.FaultLog_EN;
                // Japanese has its own peripheral, tyre-pressure and settings images, unlike
                // Russian, which uses English for those three tabs.
                this.pctExtended.Image = global::GPSLog.Properties.Resources.Peripheral_JP;
                this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressure_JP;
                this.pctOther.Image = global::GPSLog.Properties.Resources.Setting_JP;
            }
            else if (Program.g_strLanguage.Equals("ru-RU"))
            {
                // The Russian branch follows the same logo rules as Japanese, using the EN user
                // logo or the EN banner.
                if (Program.g_bolShowUserLogoInMainTab)//20141125 2.6.5.0添加、显示用户自定义的图片
                {
                    // A null EN logo hides the banner for Russian too; there is no
                    // Russian-specific user logo.
                    if (Program.g_UserLogoInMain_EN == null)
                        this.pctLogoImage.Visible = false;
                    else
                    {
                        this.pctLogoImage.Image = Program.g_UserLogoInMain_EN;
                        this.pctLogoImage.BackColor = Color.Transparent;
                    }
                }
                else
                {
                    // The built-in English banner is used for Russian when the user logo option is
                    // off.
                    this.pctLogoImage.Image = global::GPSLog.Properties.Resources.Banner_LOGO_EN;
                }

                // Russian has its own images only for the first five tabs. The OBD, fault,
                // peripheral, tyre-pressure and settings tabs use the English images.
                this.pctDevice.Image = global::GPSLog.Properties.Resources.DeviceSelect_RU;
                // These _RU images match the ru-RU branches of the Tracking, GeoFence, Authorize
                // and GPSLog leave handlers.
                this.pctTracking.Image = global::GPSLog.Properties.Resources.Track_RU;
                this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFence_RU;
                this.pctAuthorize.Image = global::GPSLog.Properties.Resources.Auth_RU;
                this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLog_RU;
                // OBD and fault images for ru-RU come from English, matching the else branches of
                // pctOBD_MouseLeave and pctFault_MouseLeave.
                this.pctOBD.Image = global::GPSLog.Properties.Resources.OBD_EN;
                this.pctFault.Image = global::GPSLog.Properties.Resources.FaultLog_EN;
                // Peripheral_EN matches the ru-RU branch of pctExtended_MouseLeave, which also
                // picks the English image.
                this.pctExtended.Image = global::GPSLog.Properties.Resources.Peripheral_EN;
                this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressure_EN;
                this.pctOther.Image = global::GPSLog.Properties.Resources.Setting_EN;
            }
            else
            {
                // This branch takes en-US and every other value. String.Equals compares ordinally
                // and case-sensitively, so a value such as "zh-cn" or "ja-jp" also lands here and
                // shows English images.
                if (Program.g_bolShowUserLogoInMainTab)//20141125 2.6.5.0添加、显示用户自定义的图片
                {
                    // With the option on and no EN logo, the banner picture box is hidden instead
                    // of falling back to the built-in banner.
                    if (Program.g_UserLogoInMain_EN == null)
                        this.pctLogoImage.Visible = false;
                    else
                    {
                        this.pctLogoImage.Image = Program.g_UserLogoInMain_EN;
                        this.pctLogoImage.BackColor = Color.Transparent;
                    }
                }
                else
                {
                    // The built-in English banner is the default when no user logo is wanted.
                    this.pctLogoImage.Image = global::GPSLog.Properties.Resources.Banner_LOGO_EN;
                }

                // The highlighted device image marks Device as the starting selection. This
                // assumes currentType also starts as Device, because the leave handlers skip only
                // the current tab.
                this.pctDevice.Image = global::GPSLog.Properties.Resources.DeviceSelect_EN;
                this.pctTracking.Image = global::GPSLog.Properties.Resources.Track_EN;
                this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFence_EN;
                this.pctAuthorize.Image = global::GPSLog.Properties.Resources.Auth_EN;
                this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLog_EN;
                // The English plain images below match the en-US and else branches of every leave
                // handler.
                this.pctOBD.Image = global::GPSLog.Properties.Resources.OBD_EN;
                this.pctFault.Image = global::GPSLog.Properties.Resources.FaultLog_EN;
                this.pctExtended.Image = global::GPSLog.Properties.Resources.Peripheral_EN;
                this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressure_EN;
                this.pctOther.Image = global::GPSLog.Properties.Resources.Setting_EN;
            }
        }

        #region MouseEnter
        /// <summary>
        /// Hover handlers swap in the "Select" image, and the leave handlers put back the plain
        /// one. The currently selected tab already shows its highlight, so it is skipped.
        /// </summary>
        private void pctDevice_MouseEnter(object sender, EventArgs e)
        {
            // The guard skips the currently selected tab. That tab already shows the highlighted
            // image, so skipping it changes nothing on screen.
            if (this.currentType != SelectTabType.Device)
            {
                // The language tests run in the same order as in the other handlers: zh-CN, en-US,
                // ja-JP, ru-RU, then the English fallback.
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctDevice.Image = global::GPSLog.Properties.Resources.DeviceSelect_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    // The en-US branch and the final else set the same image, so removing either
                    // would not change the result for English.
                    this.pctDevice.Image = global::GPSLog.Properties.Resources.DeviceSelect_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    // Japanese has its own highlighted device image.
                    this.pctDevice.Image = global::GPSLog.Properties.Resources.DeviceSelect_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    // Russian has its own highlighted device image, as with the other first five
                    // tabs.
                    this.pctDevice.Image = global::GPSLog.Properties.Resources.DeviceSelect_RU;
                }
                else
                {
                    this.pctDevice.Image = global::GPSLog.Properties.Resources.DeviceSelect_EN;
                }
            }
        }
        /// <summary>
        /// Same pattern as the device handler: the TrackSelect image is shown on hover unless
        /// Tracking is already the selected tab.
        /// </summary>
        private void pctTracking_MouseEnter(object sender, EventArgs e)
        {
            // Tracking already shows TrackSelect when selected, so hovering it does nothing.
            if (this.currentType != SelectTabType.Tracking)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    // TrackSelect_CN is the highlight, while Track_CN is the plain image the leave
                    // handler restores.
                    this.pctTracking.Image = global::GPSLog.Properties.Resources.TrackSelect_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctTracking.Image = global::GPSLog.Properties.Resources.TrackSelect_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    this.pctTracking.Image = global::GPSLog.Properties.Resources.TrackSelect_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    this.pctTracking.Image = global::GPSLog.Properties.Resources.TrackSelect_RU;
                }
                else
                {
                    this.pctTracking.Image = global::GPSLog.Properties.Resources.TrackSelect_EN;
                }
            }
        }
        /// <summary>
        /// GeoFence hover follows the same guard and the same five-way language choice as Tracking.
        /// </summary>
        private void pctGeoFence_MouseEnter(object sender, EventArgs e)
        {
            // Skipping the selected tab keeps its highlight as it is.
            if (this.currentType != SelectTabType.GeoFence)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFenceSelect_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFenceSelect_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFenceSelect_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFenceSelect_RU;
                }
                else
                {
                    this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFenceSelect_EN;
                }
            }
        }
        /// <summary>
        /// Authorize hover uses the AuthSelect images, with its own Japanese and Russian versions.
        /// </summary>
        private void pctAuthorize_MouseEnter(object sender, EventArgs e)
        {
            // The selected Authorize tab is left alone on hover.
            if (this.currentType != SelectTabType.Authorize)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctAuthorize.Image = global::GPSLog.Properties.Resources.AuthSelect_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctAuthorize.Image = global::GPSLog.Properties.Resources.AuthSelect_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    this.pctAuthorize.Image = global::GPSLog.Properties.Resources.AuthSelect_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    this.pctAuthorize.Image = global::GPSLog.Properties.Resources.AuthSelect_RU;
                }
                else
                {
                    this.pctAuthorize.Image = global::GPSLog.Properties.Resources.AuthSelect_EN;
                }
            }
        }
        /// <summary>
        /// OBD only has CN and EN images, so every language except zh-CN uses the English one.
        /// </summary>
        private void pctOBD_MouseEnter(object sender, EventArgs e)
        {
            // The guard matches pctOBD_MouseLeave, so the selected OBD tab keeps its highlight
            // while the pointer moves over and off it.
            if (this.currentType != SelectTabType.OBD)
            {
                // ja-JP and ru-RU have no branch here and reach the else branch below.
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctOBD.Image = global::GPSLog.Properties.Resources.OBDSelect_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctOBD.Image = global::GPSLog.Properties.Resources.OBDSelect_EN;
                }
                else
                {
                    // Every language other than zh-CN and en-US shows OBDSelect_EN, consistent
                    // with the OBD_EN plain image used for those languages.
                    this.pctOBD.Image = global::GPSLog.Properties.Resources.OBDSelect_EN;
                }
            }
        }
        /// <summary>
        /// GPSLog hover uses the GPSLogSelect images and has separate Japanese and Russian
        /// versions.
        /// </summary>
        private void pctGPSLog_MouseEnter(object sender, EventArgs e)
        {
            // When GPSLog is already selected, hovering leaves its highlight unchanged.
            if (this.currentType != SelectTabType.GPSLog)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLogSelect_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLogSelect_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLogSelect_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLogSelect_RU;
                }
                else
                {
                    this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLogSelect_EN;
                }
            }
        }
        /// <summary>
        /// This hover handler sets the highlight without looking at currentType.
        /// </summary>
        private void pctFault_MouseEnter(object sender, EventArgs e)
        {
            // Without a guard, hovering the selected Fault tab sets FaultLogSelect again. That is
            // the same image the tab already shows after being clicked while hovered, so nothing
            // visibly changes.
            if (Program.g_strLanguage.Equals("zh-CN"))
            {
                this.pctFault.Image = global::GPSLog.Properties.Resources.FaultLogSelect_CN;
            }
            else if (Program.g_strLanguage.Equals("en-US"))
            {
                this.pctFault.Image = global::GPSLog.Properties.Resources.FaultLogSelect_EN;
            }
            else
            {
                // Japanese and Russian reach this branch and show the English highlight.
                this.pctFault.Image = global::GPSLog.Properties.Resources.FaultLogSelect_EN;
            }
        }
        /// <summary>
        /// ru-RU and any unknown language both use the English peripheral image.
        /// </summary>
        private void pctExtended_MouseEnter(object sender, EventArgs e)
        {
            // There is no currentType guard here, just as in pctFault_MouseEnter. Hovering the
            // selected peripheral tab reassigns its highlight image.
            if (Program.g_strLanguage.Equals("zh-CN"))
            {
                this.pctExtended.Image = global::GPSLog.Properties.Resources.PeripheralSelect_CN;
            }
            else if (Program.g_strLanguage.Equals("en-US"))
            {
                this.pctExtended.Image = global::GPSLog.Properties.Resources.PeripheralSelect_EN;
            }
            else if (Program.g_strLanguage.Equals("ja-JP"))
            {
                // Japanese is the only language besides Chinese with its own peripheral highlight.
                this.pctExtended.Image = global::GPSLog.Properties.Resources.PeripheralSelect_JP;
            }
            else if (Program.g_strLanguage.Equals("ru-RU"))
            {
                // Russian gets the English highlight, matching Peripheral_EN as its plain image.
                this.pctExtended.Image = global::GPSLog.Properties.Resources.PeripheralSelect_EN;
            }
            else
            {
                this.pctExtended.Image = global::GPSLog.Properties.Resources.PeripheralSelect_EN;
            }
        }
        /// <summary>
        /// ru-RU and any unknown language both use the English tyre-pressure image.
        /// </summary>
        private void pctTPMS_MouseEnter(object sender, EventArgs e)
        {
            // There is no guard on currentType, so the highlight is set whether or not TPMS is
            // selected.
            if (Program.g_strLanguage.Equals("zh-CN"))
            {
                this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressureSelect_CN;
            }
            else if (Program.g_strLanguage.Equals("en-US"))
            {
                this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressureSelect_EN;
            }
            else if (Program.g_strLanguage.Equals("ja-JP"))
            {
                // Japanese has its own tyre-pressure highlight, matching TirePressure_JP as its
                // plain image.
                this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressureSelect_JP;
            }
            else if (Program.g_strLanguage.Equals("ru-RU"))
            {
                // Russian uses the English tyre-pressure highlight, matching the English plain
                // image set for ru-RU.
                this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressureSelect_EN;
            }
            else
            {
                this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressureSelect_EN;
            }
        }
        /// <summary>
        /// Settings hover has no currentType guard either, so the selected settings tab gets its
        /// highlight reassigned on hover.
        /// </summary>
        private void pctOther_MouseEnter(object sender, EventArgs e)
        {
            if (Program.g_strLanguage.Equals("zh-CN"))
            {
                this.pctOther.Image = global::GPSLog.Properties.Resources.SettingSelect_CN;
            }
            else if (Program.g_strLanguage.Equals("en-US"))
            {
                this.pctOther.Image = global::GPSLog.Properties.Resources.SettingSelect_EN;
            }
            else if (Program.g_strLanguage.Equals("ja-JP"))
            {
                // Japanese has its own settings highlight.
                this.pctOther.Image = global::GPSLog.Properties.Resources.SettingSelect_JP;
            }
            else if (Program.g_strLanguage.Equals("ru-RU"))
            {
                // Russian again falls back to the English settings highlight.
                this.pctOther.Image = global::GPSLog.Properties.Resources.SettingSelect_EN;
            }
            else
            {
                this.pctOther.Image = global::GPSLog.Properties.Resources.SettingSelect_EN;
            }
        }
        #endregion

        #region MouseLeave
        /// <summary>
        /// Leave handlers restore the plain image unless this tab is the selected one, which keeps
        /// its highlight. RefreshPictboxImage also calls them with null sender and args, so their
        /// bodies must not use either parameter.
        /// </summary>
        private void pctDevice_MouseLeave(object sender, EventArgs e)
        {
            // This skip is what RefreshPictboxImage relies on. Every tab except the current one is
            // reset to plain, and the current one keeps its image.
            if (this.currentType != SelectTabType.Device)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    // Device_CN is the plain image, distinct from DeviceSelect_CN, which
                    // SetFirstLoadPictBox uses for the starting highlight.
                    this.pctDevice.Image = global::GPSLog.Properties.Resources.Device_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctDevice.Image = global::GPSLog.Properties.Resources.Device_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    this.pctDevice.Image = global::GPSLog.Properties.Resources.Device_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    // The Russian plain device image pairs with DeviceSelect_RU from the hover
                    // handler.
                    this.pctDevice.Image = global::GPSLog.Properties.Resources.Device_RU;
                }
                else
                {
                    this.pctDevice.Image = global::GPSLog.Properties.Resources.Device_EN;
                }
            }
        }
        /// <summary>
        /// Tracking leave restores Track_* unless Tracking is selected, and it also serves
        /// RefreshPictboxImage.
        /// </summary>
        private void pctTracking_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the selected Tracking tab keeps its highlight.
            if (this.currentType != SelectTabType.Tracking)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctTracking.Image = global::GPSLog.Properties.Resources.Track_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctTracking.Image = global::GPSLog.Properties.Resources.Track_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    this.pctTracking.Image = global::GPSLog.Properties.Resources.Track_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    // The Russian plain image matches the one SetFirstLoadPictBox sets for ru-RU.
                    this.pctTracking.Image = global::GPSLog.Properties.Resources.Track_RU;
                }
                else
                {
                    this.pctTracking.Image = global::GPSLog.Properties.Resources.Track_EN;
                }
            }
        }
        /// <summary>
        /// GeoFence leave follows the same guard and language order as the other leave handlers.
        /// </summary>
        private void pctGeoFence_MouseLeave(object sender, EventArgs e)
        {
            // The selected GeoFence tab keeps its highlight after the pointer leaves it.
            if (this.currentType != SelectTabType.GeoFence)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFence_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFence_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFence_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFence_RU;
                }
                else
                {
                    this.pctGeoFence.Image = global::GPSLog.Properties.Resources.GeoFence_EN;
                }
            }
        }
        /// <summary>
        /// Authorize leave restores Auth_* for the chosen language.
        /// </summary>
        private void pctAuthorize_MouseLeave(object sender, EventArgs e)
        {
            // With Authorize selected, this handler changes nothing, including when
            // RefreshPictboxImage calls it.
            if (this.currentType != SelectTabType.Authorize)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctAuthorize.Image = global::GPSLog.Properties.Resources.Auth_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctAuthorize.Image = global::GPSLog.Properties.Resources.Auth_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    this.pctAuthorize.Image = global::GPSLog.Properties.Resources.Auth_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    this.pctAuthorize.Image = global::GPSLog.Properties.Resources.Auth_RU;
                }
                else
                {
                    this.pctAuthorize.Image = global::GPSLog.Properties.Resources.Auth_EN;
                }
            }
        }
        /// <summary>
        /// OBD leave has only zh-CN and en-US branches, and all other languages take the English
        /// plain image.
        /// </summary>
        private void pctOBD_MouseLeave(object sender, EventArgs e)
        {
            // The guard keeps the selected OBD tab highlighted.
            if (this.currentType != SelectTabType.OBD)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctOBD.Image = global::GPSLog.Properties.Resources.OBD_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctOBD.Image = global::GPSLog.Properties.Resources.OBD_EN;
                }
                else
                {
                    // Japanese and Russian restore OBD_EN, matching SetFirstLoadPictBox.
                    this.pctOBD.Image = global::GPSLog.Properties.Resources.OBD_EN;
                }
            }
        }
        /// <summary>
        /// GPSLog leave restores GPSLog_* with separate Japanese and Russian images.
        /// </summary>
        private void pctGPSLog_MouseLeave(object sender, EventArgs e)
        {
            // The selected GPSLog tab keeps its highlight.
            if (this.currentType != SelectTabType.GPSLog)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLog_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLog_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLog_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLog_RU;
                }
                else
                {
                    this.pctGPSLog.Image = global::GPSLog.Properties.Resources.GPSLog_EN;
                }
            }
        }
        /// <summary>
        /// Fault has only CN and EN images, so every language except zh-CN gets the English one.
        /// </summary>
        private void pctFault_MouseLeave(object sender, EventArgs e)
        {
            // Unlike the Fault hover handler, this one checks currentType, so leaving the selected
            // Fault tab keeps its highlight.
            if (this.currentType != SelectTabType.Fault)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctFault.Image = global::GPSLog.Properties.Resources.FaultLog_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctFault.Image = global::GPSLog.Properties.Resources.FaultLog_EN;
                }
                else
                {
                    this.pctFault.Image = global::GPSLog.Properties.Resources.FaultLog_EN;
                }
            }
        }
        /// <summary>
        /// Peripheral leave restores Peripheral_* unless Extended is selected.
        /// </summary>
        private void pctExtended_MouseLeave(object sender, EventArgs e)
        {
            // SelectTabType.Extended is the value that pctExtended_Click stores for this tab.
            if (this.currentType != SelectTabType.Extended)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctExtended.Image = global::GPSLog.Properties.Resources.Peripheral_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctExtended.Image = global::GPSLog.Properties.Resources.Peripheral_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    // Japanese restores its own peripheral image, matching Peripheral_JP in
                    // SetFirstLoadPictBox.
                    this.pctExtended.Image = global::GPSLog.Properties.Resources.Peripheral_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    // Russian uses the English peripheral image here, the same as in
                    // SetFirstLoadPictBox.
                    this.pctExtended.Image = global::GPSLog.Properties.Resources.Peripheral_EN;
                }
                else
                {
                    this.pctExtended.Image = global::GPSLog.Properties.Resources.Peripheral_EN;
                }
            }
        }
        /// <summary>
        /// TPMS leave restores TirePressure_* unless TPMS is selected.
        /// </summary>
        private void pctTPMS_MouseLeave(object sender, EventArgs e)
        {
            // The selected TPMS tab keeps its highlight when the pointer leaves it.
            if (this.currentType != SelectTabType.TPMS)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressure_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressure_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressure_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    // Russian restores the English tyre-pressure image, the same one
                    // SetFirstLoadPictBox sets for ru-RU.
                    this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressure_EN;
                }
                else
                {
                    this.pctTPMS.Image = global::GPSLog.Properties.Resources.TirePressure_EN;
                }
            }
        }
        /// <summary>
        /// Settings leave restores Setting_* unless Other is selected.
        /// </summary>
        private void pctOther_MouseLeave(object sender, EventArgs e)
        {
            // Other is the SelectTabType value for the settings tab.
            if (this.currentType != SelectTabType.Other)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    this.pctOther.Image = global::GPSLog.Properties.Resources.Setting_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    this.pctOther.Image = global::GPSLog.Properties.Resources.Setting_EN;
                }
                else if (Program.g_strLanguage.Equals("ja-JP"))
                {
                    this.pctOther.Image = global::GPSLog.Properties.Resources.Setting_JP;
                }
                else if (Program.g_strLanguage.Equals("ru-RU"))
                {
                    // Russian restores Setting_EN, consistent with the ru-RU branch of
                    // SetFirstLoadPictBox.
                    this.pctOther.Image = global::GPSLog.Properties.Resources.Setting_EN;
                }
                else
                {
                    this.pctOther.Image = global::GPSLog.Properties.Resources.Setting_EN;
                }
            }
        }
        #endregion

        #region Click
        /// <summary>
        /// Tab click handlers switch only on a left click, and only when the clicked tab is not
        /// already selected. Clicking the active tab again does nothing.
        /// </summary>
        private void pctDevice_Click(object sender, EventArgs e)
        {
            // The direct cast assumes the PictureBox raised Click with MouseEventArgs. A caller
            // passing a plain EventArgs would get an InvalidCastException.
            MouseEventArgs evnt = (MouseEventArgs)e;
            // Right and middle clicks fail this test and do nothing, so the tab selection and page
            // stay as they were.
            if (evnt.Button == MouseButtons.Left)
            {
                // Clicking the tab that is already selected skips the refresh and the page switch.
                if (this.currentType != SelectTabType.Device)
                {
                    // currentType must be updated before RefreshPictboxImage. The leave handlers
                    // skip whichever tab is current, so this order keeps the new tab highlighted
                    // and returns the old one to its plain image. Swapping the two lines would
                    // reset the new tab and leave the old one highlighted.
                    this.currentType = SelectTabType.Device;
                    // The new tab keeps the image it had at the moment of the click, which is its
                    // hover highlight because the pointer is over it. For example, with Device
                    // selected, hovering Tracking sets TrackSelect. The click stores Tracking, and
                    // the refresh resets Device to plain while skipping Tracking. The later
                    // MouseLeave on Tracking is also skipped, so the highlight stays.
                    RefreshPictboxImage();
                    // Changing the selected page of tabMain is what shows the page's content. The
                    // picture boxes only act as the visible tab headers.
                    this.tabMain.SelectedTab = this.pagMain;
                }
            }
        }
        /// <summary>
        /// Same sequence as the device click: left button only, store currentType, refresh the
        /// pictures, then show the page.
        /// </summary>
        private void pctTracking_Click(object sender, EventArgs e)
        {
            // This cast has the same MouseEventArgs requirement as in pctDevice_Click.
            MouseEventArgs evnt = (MouseEventArgs)e;
            if (evnt.Button == MouseButtons.Left)
            {
                if (this.currentType != SelectTabType.Tracking)
                {
                    this.currentType = SelectTabType.Tracking;
                    RefreshPictboxImage();
                    // pagTracking is the tabMain page shown for the Tracking tab.
                    this.tabMain.SelectedTab = this.pagTracking;
                }
            }
        }
        /// <summary>
        /// GeoFence click switches to pagGeoFence after refreshing the tab pictures.
        /// </summary>
        private void pctGeoFence_Click(object sender, EventArgs e)
        {
            MouseEventArgs evnt = (MouseEventArgs)e;
            if (evnt.Button == MouseButtons.Left)
            {
                if (this.currentType != SelectTabType.GeoFence)
                {
                    // currentType is set before RefreshPictboxImage, in the same order as every
                    // other click handler.
                    this.currentType = SelectTabType.GeoFence;
                    RefreshPictboxImage();
                    this.tabMain.SelectedTab = this.pagGeoFence;
                }
            }
        }
        /// <summary>
        /// Authorize click shows pagAuth.
        /// </summary>
        private void pctAuthorize_Click(object sender, EventArgs e)
        {
            MouseEventArgs evnt = (MouseEventArgs)e;
            if (evnt.Button == MouseButtons.Left)
            {
                if (this.currentType != SelectTabType.Authorize)
                {
                    this.currentType = SelectTabType.Authorize;
                    RefreshPictboxImage();
                    // The page name pagAuth is shorter than the tab name pctAuthorize.
                    this.tabMain.SelectedTab = this.pagAuth;
                }
            }
        }
        /// <summary>
        /// OBD click shows pagOBD.
        /// </summary>
        private void pctOBD_Click(object sender, EventArgs e)
        {
            MouseEventArgs evnt = (MouseEventArgs)e;
            if (evnt.Button == MouseButtons.Left)
            {
                if (this.currentType != SelectTabType.OBD)
                {
                    this.currentType = SelectTabType.OBD;
                    RefreshPictboxImage();
                    this.tabMain.SelectedTab = this.pagOBD;
                }
            }
        }
        /// <summary>
        /// GPSLog click shows pagLog rather than a page named after GPSLog.
        /// </summary>
        private void pctGPSLog_Click(object sender, EventArgs e)
        {
            MouseEventArgs evnt = (MouseEventArgs)e;
            if (evnt.Button == MouseButtons.Left)
            {
                if (this.currentType != SelectTabType.GPSLog)
                {
                    this.currentType = SelectTabType.GPSLog;
                    RefreshPictboxImage();
                    // pagLog is the page paired with pctGPSLog.
                    this.tabMain.SelectedTab = this.pagLog;
                }
            }
        }
        /// <summary>
        /// Fault click shows pagFault, and the Fault leave handler then keeps its highlight because
        /// currentType is Fault.
        /// </summary>
        private void pctFault_Click(object sender, EventArgs e)
        {
            MouseEventArgs evnt = (MouseEventArgs)e;
            if (evnt.Button == MouseButtons.Left)
            {
                if (this.currentType != SelectTabType.Fault)
                {
                    this.currentType = SelectTabType.Fault;
                    RefreshPictboxImage();
                    this.tabMain.SelectedTab = this.pagFault;
                }
            }
        }
        /// <summary>
        /// Peripheral click stores SelectTabType.Extended.
        /// </summary>
        private void pctExtended_Click(object sender, EventArgs e)
        {
            MouseEventArgs evnt = (MouseEventArgs)e;
            if (evnt.Button == MouseButtons.Left)
            {
                if (this.currentType != SelectTabType.Extended)
                {
                    this.currentType = SelectTabType.Extended;
                    RefreshPictboxImage();
                    // The page for the peripheral tab is PagExtended, so the pct and pag names do
                    // not line up one to one.
                    this.tabMain.SelectedTab = this.PagExtended;
                }
            }
        }
        /// <summary>
        /// TPMS click shows PagTPMS, whose name starts with a capital P like PagExtended and
        /// PagOther.
        /// </summary>
        private void pctTPMS_Click(object sender, EventArgs e)
        {
            MouseEventArgs evnt = (MouseEventArgs)e;
            if (evnt.Button == MouseButtons.Left)
            {
                if (this.currentType != SelectTabType.TPMS)
                {
                    this.currentType = SelectTabType.TPMS;
                    RefreshPictboxImage();
                    // After this line, tabMain shows the tyre-pressure page.
                    this.tabMain.SelectedTab = this.PagTPMS;
                }
            }
        }
        /// <summary>
        /// Settings click stores SelectTabType.Other and shows PagOther.
        /// </summary>
        private void pctOther_Click(object sender, EventArgs e)
        {
            MouseEventArgs evnt = (MouseEventArgs)e;
            if (evnt.Button == MouseButtons.Left)
            {
                if (this.currentType != SelectTabType.Other)
                {
                    this.currentType = SelectTabType.Other;
                    RefreshPictboxImage();
                    // PagOther is the page behind the settings tab.
                    this.tabMain.SelectedTab = this.PagOther;
                }
            }
        }
        #endregion

        /// <summary>
        /// Resets every tab picture to match currentType by running each MouseLeave handler. Every
        /// tab except the selected one goes back to its plain image, and the selected one keeps
        /// whatever image it already has.
        /// </summary>
        private void RefreshPictboxImage()
        {
            // Arguments are null because the leave handlers ignore sender and e.
            pctDevice_MouseLeave(null, null);
            // Each leave handler touches only its own picture box, so the order of these calls
            // does not affect the result.
            pctTracking_MouseLeave(null, null);
            pctGeoFence_MouseLeave(null, null);
            pctAuthorize_MouseLeave(null, null);
            pctOBD_MouseLeave(null, null);
            pctGPSLog_MouseLeave(null, null);
            pctFault_MouseLeave(null, null);
            pctExtended_MouseLeave(null, null);
            pctTPMS_MouseLeave(null, null);
            // All ten tabs are covered. A tab added without a leave call here would keep a stale
            // highlight after another tab is clicked.
            pctOther_MouseLeave(null, null);
        }
        #region Window Button
        /// <summary>
        /// The close button runs the form's closing handler directly rather than calling Close.
        /// FrmCommon_FormClosing must therefore accept null sender and null event args.
        /// </summary>
        private void pctClose_Click(object sender, EventArgs e)
        {
            // With null passed for both arguments, the closing handler has no FormClosingEventArgs
            // to read, such as Cancel or CloseReason.
            FrmCommon_FormClosing(null, null);
        }
        /// <summary>
        /// The window buttons swap between an "_on" image while hovered and a normal image
        /// otherwise. Unlike the tab bar, none of these depend on the language.
        /// </summary>
        private void pctMin_MouseEnter(object sender, EventArgs e)
        {
            // The hover image for minimize; pctMin_MouseLeave puts back Mini.
            pctMin.Image = Properties.Resources.Mini_on;
        }        private void pctMax_MouseEnter(object sender, EventArgs e)
        {
            // The hover image for maximize; pctMax_MouseLeave puts back Max.
            pctMax.Image = Properties.Resources.Max_on;
        }        private void pctClose_MouseEnter(object sender, EventArgs e)
        {
            // The hover image for close; pctClose_MouseLeave puts back Close.
            pctClose.Image = Properties.Resources.Close_on;
        }        private void pctMin_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the minimize button restores its normal image.
            pctMin.Image = Properties.Resources.Mini;
        }        private void pctMax_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the maximize button restores its normal image, whatever the current
            // WindowState is.
            pctMax.Image = Properties.Resources.Max;
        }        private void pctClose_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the close button restores its normal image.
            pctClose.Image = Properties.Resources.Close;
        }        private void pctMin_Click(object sender, EventArgs e)
        {
            // Minimizing does not touch MaximumSize, so a later restore returns to the previous
            // Normal bounds.
            this.WindowState = FormWindowState.Minimized;
        }        private void pctMax_Click(object sender, EventArgs e)
        {
            // The maximize button toggles. A maximized window goes back to Normal, and any other
            // state is maximized.
            if (this.WindowState == FormWindowState.Maximized)
            {
                // Restoring to Normal does not clear the MaximumSize set before maximizing, so the
                // restored window stays within that cap.
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                // MaximumSize is capped at the primary screen's working area just before
                // maximizing, so the maximized window stays out of the area the working area
                // excludes, such as the taskbar. The values come from the primary screen even if
                // the form is on another monitor.
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                // WindowState is set after MaximumSize so the cap already applies to this
                // maximize. For example, a 1920x1080 primary screen with a 40-pixel taskbar gives
                // a working area of 1920x1040, so MaximumSize becomes 1920x1040. A minimized
                // window also reaches this branch and goes straight to Maximized.
                this.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion

        /// <summary>
        /// Hides the banner logo when the branding setting Program.g_bolShowLogo is off.
        /// </summary>
        private void En_DisablePctLogo()
        {
            // When g_bolShowLogo is true this method does nothing. It never sets Visible to true,
            // so it cannot undo the hiding that SetFirstLoadPictBox does when a user logo is
            // missing.
            if (!Program.g_bolShowLogo)
            {
                // Hiding the picture box removes the banner whatever image SetFirstLoadPictBox
                // assigned to it.
                this.pctLogoImage.Visible = false;
            }
        }
    }
}
