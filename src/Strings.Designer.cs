namespace eMailStar {
    using System;
    
    
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("eMailStar.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AddGroupFile {
            get {
                return ResourceManager.GetString("AddGroupFile", resourceCulture);
            }
        }
        
        internal static string AntivirusAlert_Message {
            get {
                return ResourceManager.GetString("AntivirusAlert_Message", resourceCulture);
            }
        }
        
        internal static string AntivirusAlert_Title {
            get {
                return ResourceManager.GetString("AntivirusAlert_Title", resourceCulture);
            }
        }
        
        internal static string AppTitle {
            get {
                return ResourceManager.GetString("AppTitle", resourceCulture);
            }
        }
        
        internal static string Attention {
            get {
                return ResourceManager.GetString("Attention", resourceCulture);
            }
        }
        
        internal static string AutoImport_Message {
            get {
                return ResourceManager.GetString("AutoImport_Message", resourceCulture);
            }
        }
        
        internal static string AutoSave_Message {
            get {
                return ResourceManager.GetString("AutoSave_Message", resourceCulture);
            }
        }
        
        internal static string AutoSave_ToolTip {
            get {
                return ResourceManager.GetString("AutoSave_ToolTip", resourceCulture);
            }
        }
        
        internal static string Btn_PauseNewsletter {
            get {
                return ResourceManager.GetString("Btn_PauseNewsletter", resourceCulture);
            }
        }
        
        internal static string Btn_ResumeNewsletter {
            get {
                return ResourceManager.GetString("Btn_ResumeNewsletter", resourceCulture);
            }
        }
        
        internal static string Btn_StartNewsletter {
            get {
                return ResourceManager.GetString("Btn_StartNewsletter", resourceCulture);
            }
        }
        
        internal static string Btn_StopNewsletter {
            get {
                return ResourceManager.GetString("Btn_StopNewsletter", resourceCulture);
            }
        }
        
        internal static string Button_Shot {
            get {
                return ResourceManager.GetString("Button_Shot", resourceCulture);
            }
        }
        
        internal static string CheckingForUpdates {
            get {
                return ResourceManager.GetString("CheckingForUpdates", resourceCulture);
            }
        }
        
        internal static string ClickToLogin {
            get {
                return ResourceManager.GetString("ClickToLogin", resourceCulture);
            }
        }
        
        internal static string Coins {
            get {
                return ResourceManager.GetString("Coins", resourceCulture);
            }
        }
        
        internal static string ConfirmCleanDuplicated {
            get {
                return ResourceManager.GetString("ConfirmCleanDuplicated", resourceCulture);
            }
        }
        
        internal static string ConfirmCleanDuplicatedTitle {
            get {
                return ResourceManager.GetString("ConfirmCleanDuplicatedTitle", resourceCulture);
            }
        }
        
        internal static string ConfirmCleanRecipientsFromList {
            get {
                return ResourceManager.GetString("ConfirmCleanRecipientsFromList", resourceCulture);
            }
        }
        
        internal static string ConfirmCleanRecipientsFromListTitle {
            get {
                return ResourceManager.GetString("ConfirmCleanRecipientsFromListTitle", resourceCulture);
            }
        }
        
        internal static string ConfirmHoldRecipientsFromList {
            get {
                return ResourceManager.GetString("ConfirmHoldRecipientsFromList", resourceCulture);
            }
        }
        
        internal static string ConfirmRegistration {
            get {
                return ResourceManager.GetString("ConfirmRegistration", resourceCulture);
            }
        }
        
        internal static string ConfirmTextReplace1 {
            get {
                return ResourceManager.GetString("ConfirmTextReplace1", resourceCulture);
            }
        }
        
        internal static string ConfirmTextReplace2 {
            get {
                return ResourceManager.GetString("ConfirmTextReplace2", resourceCulture);
            }
        }
        
        internal static string ConfirmTextReplace3 {
            get {
                return ResourceManager.GetString("ConfirmTextReplace3", resourceCulture);
            }
        }
        
        internal static string ConfirmTextReplaceTitle {
            get {
                return ResourceManager.GetString("ConfirmTextReplaceTitle", resourceCulture);
            }
        }
        
        internal static string CopyingFiles {
            get {
                return ResourceManager.GetString("CopyingFiles", resourceCulture);
            }
        }
        
        internal static string Deleted {
            get {
                return ResourceManager.GetString("Deleted", resourceCulture);
            }
        }
        
        internal static string DownloadFinished {
            get {
                return ResourceManager.GetString("DownloadFinished", resourceCulture);
            }
        }
        
        internal static string Downloading {
            get {
                return ResourceManager.GetString("Downloading", resourceCulture);
            }
        }
        
        internal static string EmailErrorSendingTo {
            get {
                return ResourceManager.GetString("EmailErrorSendingTo", resourceCulture);
            }
        }
        
        internal static string EmailRecipients {
            get {
                return ResourceManager.GetString("EmailRecipients", resourceCulture);
            }
        }
        
        internal static string EmailSendLogNote {
            get {
                return ResourceManager.GetString("EmailSendLogNote", resourceCulture);
            }
        }
        
        internal static string EmailSendTo {
            get {
                return ResourceManager.GetString("EmailSendTo", resourceCulture);
            }
        }
        
        internal static string EmailSentTo {
            get {
                return ResourceManager.GetString("EmailSentTo", resourceCulture);
            }
        }
        
        internal static string EmailSuccessSendingTo {
            get {
                return ResourceManager.GetString("EmailSuccessSendingTo", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string Error_CoinsNotEnough {
            get {
                return ResourceManager.GetString("Error_CoinsNotEnough", resourceCulture);
            }
        }
        
        internal static string Error_InsertCsvSeparator {
            get {
                return ResourceManager.GetString("Error_InsertCsvSeparator", resourceCulture);
            }
        }
        
        internal static string Error_InsertUser {
            get {
                return ResourceManager.GetString("Error_InsertUser", resourceCulture);
            }
        }
        
        internal static string Error_noConnection {
            get {
                return ResourceManager.GetString("Error_noConnection", resourceCulture);
            }
        }
        
        internal static string Error_NoCsvSeparator {
            get {
                return ResourceManager.GetString("Error_NoCsvSeparator", resourceCulture);
            }
        }
        
        internal static string Error_ReadingCsvFile {
            get {
                return ResourceManager.GetString("Error_ReadingCsvFile", resourceCulture);
            }
        }
        
        internal static string Error_SelectCsvFile {
            get {
                return ResourceManager.GetString("Error_SelectCsvFile", resourceCulture);
            }
        }
        
        internal static string Error_WalletEmpty {
            get {
                return ResourceManager.GetString("Error_WalletEmpty", resourceCulture);
            }
        }
        
        internal static string FieldDisabled {
            get {
                return ResourceManager.GetString("FieldDisabled", resourceCulture);
            }
        }
        
        internal static string FieldDontImport {
            get {
                return ResourceManager.GetString("FieldDontImport", resourceCulture);
            }
        }
        
        internal static string FinalStep {
            get {
                return ResourceManager.GetString("FinalStep", resourceCulture);
            }
        }
        
        internal static string FolderPermissionDenied {
            get {
                return ResourceManager.GetString("FolderPermissionDenied", resourceCulture);
            }
        }
        
        internal static string HardwareId {
            get {
                return ResourceManager.GetString("HardwareId", resourceCulture);
            }
        }
        
        internal static string Imported_vCards {
            get {
                return ResourceManager.GetString("Imported_vCards", resourceCulture);
            }
        }
        
        internal static string LabelCleanRecipientsFromList {
            get {
                return ResourceManager.GetString("LabelCleanRecipientsFromList", resourceCulture);
            }
        }
        
        internal static string LoadDefaultSettings {
            get {
                return ResourceManager.GetString("LoadDefaultSettings", resourceCulture);
            }
        }
        
        internal static string LogSent {
            get {
                return ResourceManager.GetString("LogSent", resourceCulture);
            }
        }
        
        internal static string MissingRecipinetsInVcfCards {
            get {
                return ResourceManager.GetString("MissingRecipinetsInVcfCards", resourceCulture);
            }
        }
        
        internal static string News {
            get {
                return ResourceManager.GetString("News", resourceCulture);
            }
        }
        
        internal static string NewsletterPausedCriticalError {
            get {
                return ResourceManager.GetString("NewsletterPausedCriticalError", resourceCulture);
            }
        }
        
        internal static string NewsletterSent {
            get {
                return ResourceManager.GetString("NewsletterSent", resourceCulture);
            }
        }
        
        internal static string NewsletterStopped {
            get {
                return ResourceManager.GetString("NewsletterStopped", resourceCulture);
            }
        }
        
        internal static string NextStep {
            get {
                return ResourceManager.GetString("NextStep", resourceCulture);
            }
        }
        
        internal static string NoOccurrence {
            get {
                return ResourceManager.GetString("NoOccurrence", resourceCulture);
            }
        }
        
        internal static string OccurrencesReplaced {
            get {
                return ResourceManager.GetString("OccurrencesReplaced", resourceCulture);
            }
        }
        
        internal static string OpenCsvFile {
            get {
                return ResourceManager.GetString("OpenCsvFile", resourceCulture);
            }
        }
        
        internal static string OpenGroupFile {
            get {
                return ResourceManager.GetString("OpenGroupFile", resourceCulture);
            }
        }
        
        internal static string OperationDone {
            get {
                return ResourceManager.GetString("OperationDone", resourceCulture);
            }
        }
        
        internal static string Processing {
            get {
                return ResourceManager.GetString("Processing", resourceCulture);
            }
        }
        
        internal static string RefusedRecipients {
            get {
                return ResourceManager.GetString("RefusedRecipients", resourceCulture);
            }
        }
        
        internal static string Registration {
            get {
                return ResourceManager.GetString("Registration", resourceCulture);
            }
        }
        
        internal static string RegistrationComplete {
            get {
                return ResourceManager.GetString("RegistrationComplete", resourceCulture);
            }
        }
        
        internal static string RegistrationCreditsNotReceived {
            get {
                return ResourceManager.GetString("RegistrationCreditsNotReceived", resourceCulture);
            }
        }
        
        internal static string RegistrationCreditsReceived {
            get {
                return ResourceManager.GetString("RegistrationCreditsReceived", resourceCulture);
            }
        }
        
        internal static string SaveGroupFile {
            get {
                return ResourceManager.GetString("SaveGroupFile", resourceCulture);
            }
        }
        
        internal static string SendingTo {
            get {
                return ResourceManager.GetString("SendingTo", resourceCulture);
            }
        }
        
        internal static string SendLogSubject {
            get {
                return ResourceManager.GetString("SendLogSubject", resourceCulture);
            }
        }
        
        internal static string UpdateAvailable {
            get {
                return ResourceManager.GetString("UpdateAvailable", resourceCulture);
            }
        }
        
        internal static string UpdateAvailableTitle {
            get {
                return ResourceManager.GetString("UpdateAvailableTitle", resourceCulture);
            }
        }
        
        internal static string UpdateCancelled {
            get {
                return ResourceManager.GetString("UpdateCancelled", resourceCulture);
            }
        }
        
        internal static string UpdateError {
            get {
                return ResourceManager.GetString("UpdateError", resourceCulture);
            }
        }
        
        internal static string Username {
            get {
                return ResourceManager.GetString("Username", resourceCulture);
            }
        }
        
        internal static string VCF_folder_empty {
            get {
                return ResourceManager.GetString("VCF_folder_empty", resourceCulture);
            }
        }
        
        internal static string VCF_loaded {
            get {
                return ResourceManager.GetString("VCF_loaded", resourceCulture);
            }
        }
        
        internal static string VCF_Step1 {
            get {
                return ResourceManager.GetString("VCF_Step1", resourceCulture);
            }
        }
        
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
    }
}
