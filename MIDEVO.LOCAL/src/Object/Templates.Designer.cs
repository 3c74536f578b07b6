namespace MIDEVO.LOCAL.Object {
    using System;
    
    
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
    public class Templates {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Templates() {
        }
        
        /// <summary>
        ///   Bu sınıf tarafından kullanılan önbelleğe alınmış ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIDEVO.LOCAL.Object.Templates", typeof(Templates).Assembly);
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
        
        public static string CompletedMeasureNotificationBody {
            get {
                return ResourceManager.GetString("CompletedMeasureNotificationBody", resourceCulture);
            }
        }
        
        public static string ForgetPasswordMail {
            get {
                return ResourceManager.GetString("ForgetPasswordMail", resourceCulture);
            }
        }
        
        public static string ForgetPasswordMailSubject {
            get {
                return ResourceManager.GetString("ForgetPasswordMailSubject", resourceCulture);
            }
        }
        
        public static string MeasureNotificationTitle {
            get {
                return ResourceManager.GetString("MeasureNotificationTitle", resourceCulture);
            }
        }
        
        public static string RegisterMail {
            get {
                return ResourceManager.GetString("RegisterMail", resourceCulture);
            }
        }
        
        public static string RegisterMailSubject {
            get {
                return ResourceManager.GetString("RegisterMailSubject", resourceCulture);
            }
        }
        
        public static string SingleMeasureNotificationBody {
            get {
                return ResourceManager.GetString("SingleMeasureNotificationBody", resourceCulture);
            }
        }
        
        public static string SupportMail {
            get {
                return ResourceManager.GetString("SupportMail", resourceCulture);
            }
        }
        
        public static string TemperatureNotification {
            get {
                return ResourceManager.GetString("TemperatureNotification", resourceCulture);
            }
        }
    }
}
