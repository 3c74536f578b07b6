namespace MIDEVO.LOCAL.Messages {
    /// <summary>
    ///   Yerelleştirilmiş dizeleri aramak gibi işlemler için, belirli diz yerelleştirmesi kullanan güçlü şekilde tür belirlenmiş bir kaynak sınıfı.
    /// </summary>
    // Bu sınıf ResGen veya Visual Studio gibi bir araç kullanılarak StronglyTypedResourceBuilder
    // sınıfı tarafından otomatik olarak oluşturuldu.
    // Bir üye eklemek veya kaldırmak için .ResX dosyanızı düzenleyin ve ResGen'i /str seçeneğiyle yeniden çalıştırın
    // ya da projenizi yeniden derleyin.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Warnings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Warnings() {
        }
        
        /// <summary>
        ///   Bu sınıf tarafından kullanılan önbelleğe alınmış ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIDEVO.LOCAL.Messages.Warnings", typeof(Warnings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Tüm kaynak aramaları için geçerli iş parçacığının CurrentUICulture özelliğini geçersiz kılar
        ///   geçerli iş parçacığı için, bu sınıfın güçlü şekilde yazılmış kaynak sorgulama işlemlerini kullanarak.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AskForDublicate {
            get {
                return ResourceManager.GetString("AskForDublicate", resourceCulture);
            }
        }
        
        public static string AskForExiting {
            get {
                return ResourceManager.GetString("AskForExiting", resourceCulture);
            }
        }
        
        public static string CantDeleteSelf {
            get {
                return ResourceManager.GetString("CantDeleteSelf", resourceCulture);
            }
        }
        
        public static string ChooseRoleWarning {
            get {
                return ResourceManager.GetString("ChooseRoleWarning", resourceCulture);
            }
        }
        
        public static string ConfirmLogout {
            get {
                return ResourceManager.GetString("ConfirmLogout", resourceCulture);
            }
        }
        
        public static string ConfirmStatusUpdate {
            get {
                return ResourceManager.GetString("ConfirmStatusUpdate", resourceCulture);
            }
        }
        
        public static string DatabaseHasBeenSaved {
            get {
                return ResourceManager.GetString("DatabaseHasBeenSaved", resourceCulture);
            }
        }
        
        public static string DeleteAllWarning {
            get {
                return ResourceManager.GetString("DeleteAllWarning", resourceCulture);
            }
        }
        
        public static string DeleteWarning {
            get {
                return ResourceManager.GetString("DeleteWarning", resourceCulture);
            }
        }
        
        public static string DeviceConnectionLost {
            get {
                return ResourceManager.GetString("DeviceConnectionLost", resourceCulture);
            }
        }
        
        public static string DeviceDisconnected {
            get {
                return ResourceManager.GetString("DeviceDisconnected", resourceCulture);
            }
        }
        
        public static string DeviceIsConnected {
            get {
                return ResourceManager.GetString("DeviceIsConnected", resourceCulture);
            }
        }
        
        public static string DialogTitle {
            get {
                return ResourceManager.GetString("DialogTitle", resourceCulture);
            }
        }
        
        public static string ExistingCowNo {
            get {
                return ResourceManager.GetString("ExistingCowNo", resourceCulture);
            }
        }
        
        public static string ExistingDevice {
            get {
                return ResourceManager.GetString("ExistingDevice", resourceCulture);
            }
        }
        
        public static string ExistingRecords {
            get {
                return ResourceManager.GetString("ExistingRecords", resourceCulture);
            }
        }
        
        public static string FieldRequired {
            get {
                return ResourceManager.GetString("FieldRequired", resourceCulture);
            }
        }
        
        public static string InvalidDatabase {
            get {
                return ResourceManager.GetString("InvalidDatabase", resourceCulture);
            }
        }
        
        public static string InvalidMail {
            get {
                return ResourceManager.GetString("InvalidMail", resourceCulture);
            }
        }
        
        public static string InvalidPassword {
            get {
                return ResourceManager.GetString("InvalidPassword", resourceCulture);
            }
        }
        
        public static string InvalidPort {
            get {
                return ResourceManager.GetString("InvalidPort", resourceCulture);
            }
        }
        
        public static string InvalidRangeMessage {
            get {
                return ResourceManager.GetString("InvalidRangeMessage", resourceCulture);
            }
        }
        
        public static string InvalidServer {
            get {
                return ResourceManager.GetString("InvalidServer", resourceCulture);
            }
        }
        
        public static string InvalidUsername {
            get {
                return ResourceManager.GetString("InvalidUsername", resourceCulture);
            }
        }
        
        public static string MailExist {
            get {
                return ResourceManager.GetString("MailExist", resourceCulture);
            }
        }
        
        public static string MailTestFailed {
            get {
                return ResourceManager.GetString("MailTestFailed", resourceCulture);
            }
        }
        
        public static string MaxLength {
            get {
                return ResourceManager.GetString("MaxLength", resourceCulture);
            }
        }
        
        public static string MaxSensorError {
            get {
                return ResourceManager.GetString("MaxSensorError", resourceCulture);
            }
        }
        
        public static string MeasuringIsContinue {
            get {
                return ResourceManager.GetString("MeasuringIsContinue", resourceCulture);
            }
        }
        
        public static string MinLength {
            get {
                return ResourceManager.GetString("MinLength", resourceCulture);
            }
        }
        
        public static string MissingField {
            get {
                return ResourceManager.GetString("MissingField", resourceCulture);
            }
        }
        
        public static string PasswordConfirmWarning {
            get {
                return ResourceManager.GetString("PasswordConfirmWarning", resourceCulture);
            }
        }
        
        public static string PasswordEmpty {
            get {
                return ResourceManager.GetString("PasswordEmpty", resourceCulture);
            }
        }
        
        public static string PasswordNotSent {
            get {
                return ResourceManager.GetString("PasswordNotSent", resourceCulture);
            }
        }
        
        public static string PasswordSent {
            get {
                return ResourceManager.GetString("PasswordSent", resourceCulture);
            }
        }
        
        public static string PasswordsNotMatch {
            get {
                return ResourceManager.GetString("PasswordsNotMatch", resourceCulture);
            }
        }
        
        public static string PhoneExist {
            get {
                return ResourceManager.GetString("PhoneExist", resourceCulture);
            }
        }
        
        public static string PleaseAddAtLeast {
            get {
                return ResourceManager.GetString("PleaseAddAtLeast", resourceCulture);
            }
        }
        
        public static string PleaseChoose {
            get {
                return ResourceManager.GetString("PleaseChoose", resourceCulture);
            }
        }
        
        public static string PleaseEnterValidNumber {
            get {
                return ResourceManager.GetString("PleaseEnterValidNumber", resourceCulture);
            }
        }
        
        public static string PleaseWait {
            get {
                return ResourceManager.GetString("PleaseWait", resourceCulture);
            }
        }
        
        public static string PleaseWrite {
            get {
                return ResourceManager.GetString("PleaseWrite", resourceCulture);
            }
        }
        
        public static string PropertyExistInRecords {
            get {
                return ResourceManager.GetString("PropertyExistInRecords", resourceCulture);
            }
        }
        
        public static string RefreshMeasureWarning {
            get {
                return ResourceManager.GetString("RefreshMeasureWarning", resourceCulture);
            }
        }
        
        public static string ResetingMeasures {
            get {
                return ResourceManager.GetString("ResetingMeasures", resourceCulture);
            }
        }
        
        public static string RevertWarning {
            get {
                return ResourceManager.GetString("RevertWarning", resourceCulture);
            }
        }
        
        public static string SameCodeError {
            get {
                return ResourceManager.GetString("SameCodeError", resourceCulture);
            }
        }
        
        public static string ServerError {
            get {
                return ResourceManager.GetString("ServerError", resourceCulture);
            }
        }
        
        public static string StopMeasureWarning {
            get {
                return ResourceManager.GetString("StopMeasureWarning", resourceCulture);
            }
        }
        
        public static string StringLength {
            get {
                return ResourceManager.GetString("StringLength", resourceCulture);
            }
        }
        
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        public static string UsernameEmpty {
            get {
                return ResourceManager.GetString("UsernameEmpty", resourceCulture);
            }
        }
        
        public static string UsernameExist {
            get {
                return ResourceManager.GetString("UsernameExist", resourceCulture);
            }
        }
        
        public static string UserNotAllowed {
            get {
                return ResourceManager.GetString("UserNotAllowed", resourceCulture);
            }
        }
        
        public static string UserNotConfirmed {
            get {
                return ResourceManager.GetString("UserNotConfirmed", resourceCulture);
            }
        }
        
        public static string UserNotFound {
            get {
                return ResourceManager.GetString("UserNotFound", resourceCulture);
            }
        }
        
        public static string WannaChangeProductionType {
            get {
                return ResourceManager.GetString("WannaChangeProductionType", resourceCulture);
            }
        }
        
        public static string WillYouAgree {
            get {
                return ResourceManager.GetString("WillYouAgree", resourceCulture);
            }
        }
    }
}
