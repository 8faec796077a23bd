/*
 * Gives the tool its settings as static read-only properties, each reading the application's
 * appSettings through ConfigurationSettings.AppSettings on every get, with no caching and no
 * shared fields. Numeric settings are converted to int, and some of them throw on bad input. The
 * boolean flags stay at a fixed default unless their key is present and CompanyCode returns
 * COMPANY_JALLENIX, so every flag except IsMasterMaintBtnVisible depends on the "CompanyCD" key as
 * well as its own. All other properties return the raw string for a key, used as message, caption
 * or dialog text, with no fallback.
 */
using System;
using System.Windows.Forms;
using System.Configuration;

namespace JALLENIX.Tools.LocalConfTool
{
    /// <summary>
    /// Localオブジェクトの処理類
    /// </summary>
    public class MyConfig
    {
        /// <summary>
        /// 会社名NLE
        /// </summary>
        public const string COMPANY_JALLENIX = "JALLENIX";
        /// <summary>
        /// 会社名STD
        /// </summary>
        public const string COMPANY_STD = "STD";
        /// <summary>
        /// Settingsオブジェクトの初期選択Model取得
        /// </summary>
        public static int SettingConfigurationListAutoSelect
        {
            get
            {
                // A missing key returns -1. A present value must be a valid Int32: with no try
                // block here, an empty string or text such as "abc" makes Convert.ToInt32 throw
                // FormatException to the caller, and a value beyond the Int32 range throws
                // OverflowException.
                string strVal = ConfigurationSettings.AppSettings["SettingConfigurationListAutoSelect"];
                if(strVal == null)
                {
                    return -1;
                }
                return Convert.ToInt32(strVal);
            }
        }

        /// <summary>
        /// Settingsオブジェクトの初期選択ファイル名取得
        /// </summary>
        [Obsolete]
        public static string SettingConfigurationFile
        {
            get
            {
                // When the key is missing, the null concatenates as an empty string, so the result
                // is just the startup folder followed by a backslash rather than null.
                return Application.StartupPath + "\\" + ConfigurationSettings.AppSettings["SettingConfigurationFile"];
            }
        }

        #region 会社名取得
        /// <summary>
        /// 会社名取得
        /// </summary>
        public static string CompanyCode
        {
            get
            {
                // COMPANY_STD is the fallback both when the key is absent and when reading
                // settings throws. Any other present value is returned unchanged, including an
                // empty string.
                string ret = COMPANY_STD;
                try
                {
                    // The value is returned exactly as stored, and callers compare it with
                    // string.Equals, which is case-sensitive and ordinal. For example, "jallenix"
                    // or "JALLENIX " (with a trailing space) does not enable the company-gated
                    // flags.
                    ret = ConfigurationSettings.AppSettings["CompanyCD"];
                    if (ret == null)
                    {
                        ret = COMPANY_STD;
                    }
                }
                catch
                {
                    ret = COMPANY_STD;
                }
                return ret;
            }
        }
        #endregion


        /// <summary>
        /// COMポート番号取得
        /// </summary>
        public static int PortNumber
        {
            // Unlike SettingConfigurationListAutoSelect, a missing key is not special-cased.
            // Convert.ToInt32(null) returns 0, so an absent "PortNumber" yields port 0.
            // Non-numeric text throws FormatException, uncaught.
            get { return Convert.ToInt32(ConfigurationSettings.AppSettings["PortNumber"]); }
        }

        #region Visible属性取得
        #region Login
        /// <summary>
        /// Login前のチェック処理を行うかを設定するプロパティ
        /// </summary>
        public static bool IsLoginCheck
        {
            get
            {
                // The check defaults to enabled. Only a JALLENIX company with the key present can
                // turn it off. For example, CompanyCD=STD with LoginCheckEnable=false still
                // returns true.
                bool ret = true;

                try
                {

                    string strVal = ConfigurationSettings.AppSettings["LoginCheckEnable"];
                    if (strVal != null && CompanyCode.Equals(MyConfig.COMPANY_JALLENIX))
                    {
                        // Convert.ToBoolean accepts only "True" or "False" in any letter case.
                        // Other text, such as "1" or "yes", throws FormatException, and the catch
                        // below turns that into the default true.
                        ret = Convert.ToBoolean(strVal);
                    }
                }
                catch
                {
                    ret = true;
                }
                return ret;
            }
        }
        #endregion

        #region ToolBar
        /// <summary>
        /// コンソール画面ボタン表示属性取得
        /// </summary>
        public static bool IsConsoleBtnVisible
        {
            get
            {
                // Defaults to hidden. The button is shown only when the key holds a true value and
                // CompanyCode equals COMPANY_JALLENIX, so any other company code hides it whatever
                // the key says.
                bool ret = false;
                try
                {
                    string strVal = ConfigurationSettings.AppSettings["tbtConsol.Visible"];
                    if (strVal != null && CompanyCode.Equals(MyConfig.COMPANY_JALLENIX))
                    {
                        // An unparsable value such as "on" throws here and is caught below,
                        // leaving the button hidden instead of failing.
                        ret = Convert.ToBoolean(strVal);
                    }
                }
                catch
                {
                    ret = false;
                }
                return ret;
            }
        }

        /// <summary>
        /// ダウンロードボタン表示属性取得
        /// </summary>
        public static bool IsDownloadBtnVisible
        {
            get
            {
                // The same gating as IsConsoleBtnVisible, applied to the "tbtDownload.Visible"
                // key: the default is false, a true value counts only for COMPANY_JALLENIX, and a
                // bad value is caught and gives false.
                bool ret = false;
                try
                {
                    string strVal = ConfigurationSettings.AppSettings["tbtDownload.Visible"];
                    if (strVal != null && CompanyCode.Equals(MyConfig.COMPANY_JALLENIX))
                    {
                        ret = Convert.ToBoolean(strVal);
                    }
                }
                catch
                {
                    ret = false;
                }
                return ret;
            }
        }

        /// <summary>
        /// マスタメンテボタン表示属性取得
        /// </summary>
        public static bool IsMasterMaintBtnVisible
        {
            get
            {
                bool ret = false;
                try
                {
                    // No setting is read and no company check is made, so this property returns
                    // false in every case.
                    ret = false;
                }
                catch
                {
                    ret = false;
                }
                return ret;
            }
        }
        #endregion
        #endregion

        #region メッセージダイアログ
        /// <summary>
        /// ログイン完了メッセージ
        /// </summary>
        public static string LoginDone
        {
            // The message properties in this region return the stored text as is. A missing key
            // gives null, so callers that show or format the text get null rather than an empty
            // string.
            get { return ConfigurationSettings.AppSettings["Res.Login.Done"]; }
        }

        /// <summary>
        /// ログイン時設定ファイル無しメッセージ
        /// </summary>
        public static string LoginNoConfigFiles
        {
            get { return ConfigurationSettings.AppSettings["Res.Login.NoConfigFile"]; }
        }

        /// <summary>
        /// ダウンロードプログラム無しメッセージ
        /// </summary>
        public static string DownloadNoProgram
        {
            get { return ConfigurationSettings.AppSettings["Res.Download.NoProgram"]; }
        }

        /// <summary>
        /// ダウンロード確認メッセージ
        /// </summary>
        public static string DownloadQuestion
        {
            get { return ConfigurationSettings.AppSettings["Res.Download.Question"]; }
        }

        /// <summary>
        /// ダウンロード完了メッセージ
        /// </summary>
        public static string DownloadDone
        {
            get { return ConfigurationSettings.AppSettings["Res.Download.Finish"]; }
        }

        /// <summary>
        /// ファイルリード時、AgentID不一致エラーメッセージ
        /// </summary>
        public static string LoadAgentIdErr
        {
            get { return ConfigurationSettings.AppSettings["Res.Load.DifferentID"]; }
        }

        /// <summary>
        /// ファイルリード時、CRC不一致エラーメッセージ
        /// </summary>
        public static string LoadCRCErr
        {
            // The lookup key "Res.Load.FileErrCRC" differs from the property name. When renaming
            // keys in the config file, match the key string here, not the property name.
            get { return ConfigurationSettings.AppSettings["Res.Load.FileErrCRC"]; }
        }

        /// <summary>
        /// ポート番号エラーメッセージ
        /// </summary>
        public static string PortNumErr
        {
            get { return ConfigurationSettings.AppSettings["Res.Port.NumberError"]; }
        }

        /// <summary>
        /// ポートオープンエラーメッセージ
        /// </summary>
        public static string PortOpenErr
        {
            get { return ConfigurationSettings.AppSettings["Res.Port.OpenError"]; }
        }

        /// <summary>
        /// ファイルセーブ中のエラーメッセージ
        /// </summary>
        public static string SaveFileErr
        {
            get { return ConfigurationSettings.AppSettings["Res.Save.FileError"]; }
        }

        /// <summary>
        /// パラメータ保存無しエラーメッセージ
        /// </summary>
        public static string SaveFileParamErr
        {
            get { return ConfigurationSettings.AppSettings["Res.Save.NoParamData"]; }
        }

        /// <summary>
        /// パラメータ保存メッセージ
        /// </summary>
        public static string SaveFileParamDataConfirm
        {
            get { return ConfigurationSettings.AppSettings["Res.Save.ConfirmParamData"]; }
        }

        /// <summary>
        /// EEP予備のみ保存メッセージ
        /// </summary>
        public static string SaveFileParamEEPConfirm
        {
            // The key "Res.Save.ConfirmAllEepData" differs from the property name. Keep the two
            // separate when editing the configuration.
            get { return ConfigurationSettings.AppSettings["Res.Save.ConfirmAllEepData"]; }
        }


        /// <summary>
        /// ライトMin値エラーメッセージ
        /// </summary>
        public static string WriteMinErr
        {
            get { return ConfigurationSettings.AppSettings["Res.Write.MinError"]; }
        }

        /// <summary>
        /// ライトMax値エラーメッセージ
        /// </summary>
        public static string WriteMaxErr
        {
            get { return ConfigurationSettings.AppSettings["Res.Write.MaxError"]; }
        }

        /// <summary>
        /// ライトMaxString値エラーメッセージ
        /// </summary>
        public static string WriteStringMaxErr
        {
            get { return ConfigurationSettings.AppSettings["Res.Write.StringMaxError"]; }
        }

        #endregion

        #region ToolBar
        /// <summary>
        /// コネクトボタン名
        /// </summary>
        public static string Connect
        {
            // Button captions are read by key name, using the "<button>.Text" pattern. A missing
            // key returns null, with no default caption.
            get { return ConfigurationSettings.AppSettings["tbtConnect.Text"]; }
        }

        /// <summary>
        /// ディスコネクトボタン名
        /// </summary>
        public static string Disconnect
        {
            get { return ConfigurationSettings.AppSettings["tbtDisConnect.Text"]; }
        }

        /// <summary>
        /// ライトボタン名
        /// </summary>
        public static string WriteData
        {
            get { return ConfigurationSettings.AppSettings["tbtWriteData.Text"]; }
        }

        /// <summary>
        /// リードボタン名
        /// </summary>
        public static string ReadData
        {
            get { return ConfigurationSettings.AppSettings["tbtReadData.Text"]; }
        }

        /// <summary>
        /// 全表示ボタン名
        /// </summary>
        public static string AllSetValue
        {
            get { return ConfigurationSettings.AppSettings["tbtAllSetValue.Text"]; }
        }

        /// <summary>
        /// 保存ボタン名
        /// </summary>
        public static string SaveFile
        {
            get { return ConfigurationSettings.AppSettings["tbtSaveFile.Text"]; }
        }

        /// <summary>
        /// 読込ボタン名
        /// </summary>
        public static string LoadFile
        {
            get { return ConfigurationSettings.AppSettings["tbtLoadFile.Text"]; }
        }

        /// <summary>
        /// コンソールボタン名
        /// </summary>
        public static string Console
        {
            // The caption key uses the spelling "tbtConsol", the same prefix as the
            // "tbtConsol.Visible" key read by IsConsoleBtnVisible.
            get { return ConfigurationSettings.AppSettings["tbtConsol.Text"]; }
        }

        /// <summary>
        /// ダウンロードボタン名
        /// </summary>
        public static string Download
        {
            get { return ConfigurationSettings.AppSettings["tbtDownload.Text"]; }
        }

        /// <summary>
        /// マスタメンテボタン名
        /// </summary>
        public static string MasterMaint
        {
            // The caption key "tbtMaster.Text" does not share its prefix with any visibility key,
            // because IsMasterMaintBtnVisible reads no setting.
            get { return ConfigurationSettings.AppSettings["tbtMaster.Text"]; }
        }


        /// <summary>
        /// 設定ボタン名
        /// </summary>
        [Obsolete]
        public static string Setting
        {
            get 
            {
                // No setting is read. The caption is always an empty string.
                return "";
            }
        }

        /// <summary>
        /// ヘルプボタン名
        /// </summary>
        [Obsolete]
        public static string Help
        {
            get 
            {
                // Like Setting, this getter reads no configuration and always returns an empty
                // string.
                return "";
            }
        }
        #endregion

        #region プログレスバー
        /// <summary>
        /// プログレスバー関連　保存
        /// </summary>
        public static string SaveProgressBar
        {
            // The progress-bar texts come from "Res.FrmProgressBar.*" keys. They are null when a
            // key is absent.
            get { return ConfigurationSettings.AppSettings["Res.FrmProgressBar.Save"]; }
        }

        /// <summary>
        /// プログレスバー関連 読込
        /// </summary>
        public static string LoadProgressBar
        {
            get { return ConfigurationSettings.AppSettings["Res.FrmProgressBar.Load"]; }
        }
        #endregion

        /// <summary>
        /// 保存ダイアログタイトルメッセージ
        /// </summary>
        public static string SaveFileDlg
        {
            // The save-dialog title key "dlgSaveFile" has no "Res." prefix, unlike the message
            // keys.
            get { return ConfigurationSettings.AppSettings["dlgSaveFile"]; }
        }

        /// <summary>
        /// 読込ダイアログタイトルメッセージ
        /// </summary>
        public static string LoadFileDlg
        {
            // The key for the load dialog is "dlgOpenFile", not a name built from the property
            // name LoadFileDlg.
            get { return ConfigurationSettings.AppSettings["dlgOpenFile"]; }
        }

        /// <summary>
        /// コネクト中のアプリケーション起動確認
        /// </summary>
        public static string DisconnectRunApp
        {
            // The three disconnect texts come from "Res.Disconnect.*" keys. Their names say "Com"
            // where the property names say "Port".
            get { return ConfigurationSettings.AppSettings["Res.Disconnect.RunApp"]; }
        }

        /// <summary>
        /// アプリケーション起動通知再確認
        /// </summary>
        public static string DisconnectRunAppClosePort
        {
            get { return ConfigurationSettings.AppSettings["Res.Disconnect.RunAppCloseCom"]; }
        }

        /// <summary>
        /// ポートをクローズメッセージ
        /// </summary>
        public static string DisconnectClosePort
        {
            // Like every plain string getter here, this returns null when
            // "Res.Disconnect.CloseCom" is missing from appSettings.
            get { return ConfigurationSettings.AppSettings["Res.Disconnect.CloseCom"]; }
        }
    }
}
