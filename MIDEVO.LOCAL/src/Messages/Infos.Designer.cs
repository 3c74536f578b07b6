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
    public class Infos {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Infos() {
        }
        
        /// <summary>
        ///   Bu sınıf tarafından kullanılan önbelleğe alınmış ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIDEVO.LOCAL.Messages.Infos", typeof(Infos).Assembly);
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
        
        public static string CO2_KONTROL_INFO_AZALT {
            get {
                return ResourceManager.GetString("CO2_KONTROL_INFO_AZALT", resourceCulture);
            }
        }
        
        public static string CO2_KONTROL_INFO_BOS {
            get {
                return ResourceManager.GetString("CO2_KONTROL_INFO_BOS", resourceCulture);
            }
        }
        
        public static string CO2_KONTROL_INFO_DUSUK_SICAKLIK {
            get {
                return ResourceManager.GetString("CO2_KONTROL_INFO_DUSUK_SICAKLIK", resourceCulture);
            }
        }
        
        public static string CO2_KONTROL_INFO_IDEAL {
            get {
                return ResourceManager.GetString("CO2_KONTROL_INFO_IDEAL", resourceCulture);
            }
        }
        
        public static string CO2_KONTROL_INFO_LOW {
            get {
                return ResourceManager.GetString("CO2_KONTROL_INFO_LOW", resourceCulture);
            }
        }
        
        public static string CO2_KONTROL_INFO_NOSENSOR {
            get {
                return ResourceManager.GetString("CO2_KONTROL_INFO_NOSENSOR", resourceCulture);
            }
        }
        
        public static string CO2_KONTROL_INFO_OVER {
            get {
                return ResourceManager.GetString("CO2_KONTROL_INFO_OVER", resourceCulture);
            }
        }
        
        public static string CO2_KONTROL_INFO_PASIF {
            get {
                return ResourceManager.GetString("CO2_KONTROL_INFO_PASIF", resourceCulture);
            }
        }
        
        public static string CO2_KONTROL_INFO_SENSOR_ERROR {
            get {
                return ResourceManager.GetString("CO2_KONTROL_INFO_SENSOR_ERROR", resourceCulture);
            }
        }
        
        public static string CO2_KONTROL_INFO_TUNEL {
            get {
                return ResourceManager.GetString("CO2_KONTROL_INFO_TUNEL", resourceCulture);
            }
        }
        
        public static string DialogTitle {
            get {
                return ResourceManager.GetString("DialogTitle", resourceCulture);
            }
        }
        
        public static string EnterPin {
            get {
                return ResourceManager.GetString("EnterPin", resourceCulture);
            }
        }
        
        public static string InitializingDataInput {
            get {
                return ResourceManager.GetString("InitializingDataInput", resourceCulture);
            }
        }
        
        public static string LoginFailed {
            get {
                return ResourceManager.GetString("LoginFailed", resourceCulture);
            }
        }
        
        public static string Logining {
            get {
                return ResourceManager.GetString("Logining", resourceCulture);
            }
        }
        
        public static string LPV_Step_Count {
            get {
                return ResourceManager.GetString("LPV_Step_Count", resourceCulture);
            }
        }
        
        public static string NH3_KONTROL_INFO_BOS {
            get {
                return ResourceManager.GetString("NH3_KONTROL_INFO_BOS", resourceCulture);
            }
        }
        
        public static string NH3_KONTROL_INFO_DUSUK_SICAKLIK {
            get {
                return ResourceManager.GetString("NH3_KONTROL_INFO_DUSUK_SICAKLIK", resourceCulture);
            }
        }
        
        public static string NH3_KONTROL_INFO_IDEAL {
            get {
                return ResourceManager.GetString("NH3_KONTROL_INFO_IDEAL", resourceCulture);
            }
        }
        
        public static string NH3_KONTROL_INFO_LOW {
            get {
                return ResourceManager.GetString("NH3_KONTROL_INFO_LOW", resourceCulture);
            }
        }
        
        public static string NH3_KONTROL_INFO_NOSENSOR {
            get {
                return ResourceManager.GetString("NH3_KONTROL_INFO_NOSENSOR", resourceCulture);
            }
        }
        
        public static string NH3_KONTROL_INFO_OVER {
            get {
                return ResourceManager.GetString("NH3_KONTROL_INFO_OVER", resourceCulture);
            }
        }
        
        public static string NH3_KONTROL_INFO_PASIF {
            get {
                return ResourceManager.GetString("NH3_KONTROL_INFO_PASIF", resourceCulture);
            }
        }
        
        public static string NH3_KONTROL_INFO_SENSOR_ERROR {
            get {
                return ResourceManager.GetString("NH3_KONTROL_INFO_SENSOR_ERROR", resourceCulture);
            }
        }
        
        public static string NH3_KONTROL_INFO_TUNEL {
            get {
                return ResourceManager.GetString("NH3_KONTROL_INFO_TUNEL", resourceCulture);
            }
        }
        
        public static string NoDeviceFound {
            get {
                return ResourceManager.GetString("NoDeviceFound", resourceCulture);
            }
        }
        
        public static string PinTitle {
            get {
                return ResourceManager.GetString("PinTitle", resourceCulture);
            }
        }
        
        public static string RegisterFailed {
            get {
                return ResourceManager.GetString("RegisterFailed", resourceCulture);
            }
        }
        
        public static string SavedAirInletsCount {
            get {
                return ResourceManager.GetString("SavedAirInletsCount", resourceCulture);
            }
        }
        
        public static string SavedAnimalWeighersAndAlarmsCount {
            get {
                return ResourceManager.GetString("SavedAnimalWeighersAndAlarmsCount", resourceCulture);
            }
        }
        
        public static string SavedHeatersAndLightsCount {
            get {
                return ResourceManager.GetString("SavedHeatersAndLightsCount", resourceCulture);
            }
        }
        
        public static string SavedModulesAndGPIOS {
            get {
                return ResourceManager.GetString("SavedModulesAndGPIOS", resourceCulture);
            }
        }
        
        public static string SavedMultisepsCount {
            get {
                return ResourceManager.GetString("SavedMultisepsCount", resourceCulture);
            }
        }
        
        public static string SavedSensorsCount {
            get {
                return ResourceManager.GetString("SavedSensorsCount", resourceCulture);
            }
        }
        
        public static string SavedSiloFeedWeigherAndWaterClocksCount {
            get {
                return ResourceManager.GetString("SavedSiloFeedWeigherAndWaterClocksCount", resourceCulture);
            }
        }
        
        public static string SavedTunnelVentilationsAndSprayVentilationsCount {
            get {
                return ResourceManager.GetString("SavedTunnelVentilationsAndSprayVentilationsCount", resourceCulture);
            }
        }
        
        public static string Sending {
            get {
                return ResourceManager.GetString("Sending", resourceCulture);
            }
        }
        
        public static string SPREY_SOGUTMA_INFO_AGRESIF {
            get {
                return ResourceManager.GetString("SPREY_SOGUTMA_INFO_AGRESIF", resourceCulture);
            }
        }
        
        public static string SPREY_SOGUTMA_INFO_BOS {
            get {
                return ResourceManager.GetString("SPREY_SOGUTMA_INFO_BOS", resourceCulture);
            }
        }
        
        public static string SPREY_SOGUTMA_INFO_HIZLI {
            get {
                return ResourceManager.GetString("SPREY_SOGUTMA_INFO_HIZLI", resourceCulture);
            }
        }
        
        public static string SPREY_SOGUTMA_INFO_NEM_FAZLA {
            get {
                return ResourceManager.GetString("SPREY_SOGUTMA_INFO_NEM_FAZLA", resourceCulture);
            }
        }
        
        public static string SPREY_SOGUTMA_INFO_NOMOD {
            get {
                return ResourceManager.GetString("SPREY_SOGUTMA_INFO_NOMOD", resourceCulture);
            }
        }
        
        public static string SPREY_SOGUTMA_INFO_NORMAL {
            get {
                return ResourceManager.GetString("SPREY_SOGUTMA_INFO_NORMAL", resourceCulture);
            }
        }
        
        public static string SPREY_SOGUTMA_INFO_OTOMATIK {
            get {
                return ResourceManager.GetString("SPREY_SOGUTMA_INFO_OTOMATIK", resourceCulture);
            }
        }
        
        public static string SPREY_SOGUTMA_INFO_PASIF {
            get {
                return ResourceManager.GetString("SPREY_SOGUTMA_INFO_PASIF", resourceCulture);
            }
        }
        
        public static string SPREY_SOGUTMA_INFO_TUNEL {
            get {
                return ResourceManager.GetString("SPREY_SOGUTMA_INFO_TUNEL", resourceCulture);
            }
        }
        
        public static string SPREY_SOGUTMA_INFO_YUMUSAK {
            get {
                return ResourceManager.GetString("SPREY_SOGUTMA_INFO_YUMUSAK", resourceCulture);
            }
        }
        
        public static string SuccessfulyRegistered {
            get {
                return ResourceManager.GetString("SuccessfulyRegistered", resourceCulture);
            }
        }
        
        public static string SyncReceiveRequestMessage {
            get {
                return ResourceManager.GetString("SyncReceiveRequestMessage", resourceCulture);
            }
        }
        
        public static string SyncSendRequestMessage {
            get {
                return ResourceManager.GetString("SyncSendRequestMessage", resourceCulture);
            }
        }
        
        public static string SyncStarted {
            get {
                return ResourceManager.GetString("SyncStarted", resourceCulture);
            }
        }
        
        public static string TUNEL_SOGUTMA_INFO_BOS {
            get {
                return ResourceManager.GetString("TUNEL_SOGUTMA_INFO_BOS", resourceCulture);
            }
        }
        
        public static string TUNEL_SOGUTMA_INFO_DIS_SENSOR_ERROR {
            get {
                return ResourceManager.GetString("TUNEL_SOGUTMA_INFO_DIS_SENSOR_ERROR", resourceCulture);
            }
        }
        
        public static string TUNEL_SOGUTMA_INFO_IC_SENSOR_ERROR {
            get {
                return ResourceManager.GetString("TUNEL_SOGUTMA_INFO_IC_SENSOR_ERROR", resourceCulture);
            }
        }
        
        public static string TUNEL_SOGUTMA_INFO_KENDINDEN {
            get {
                return ResourceManager.GetString("TUNEL_SOGUTMA_INFO_KENDINDEN", resourceCulture);
            }
        }
        
        public static string TUNEL_SOGUTMA_INFO_KLASIK {
            get {
                return ResourceManager.GetString("TUNEL_SOGUTMA_INFO_KLASIK", resourceCulture);
            }
        }
        
        public static string TUNEL_SOGUTMA_INFO_NO_DIS_SENSOR {
            get {
                return ResourceManager.GetString("TUNEL_SOGUTMA_INFO_NO_DIS_SENSOR", resourceCulture);
            }
        }
        
        public static string TUNEL_SOGUTMA_INFO_NO_IC_SENSOR {
            get {
                return ResourceManager.GetString("TUNEL_SOGUTMA_INFO_NO_IC_SENSOR", resourceCulture);
            }
        }
        
        public static string TUNEL_SOGUTMA_INFO_NO_SENSOR {
            get {
                return ResourceManager.GetString("TUNEL_SOGUTMA_INFO_NO_SENSOR", resourceCulture);
            }
        }
        
        public static string TUNEL_SOGUTMA_INFO_YANMOD {
            get {
                return ResourceManager.GetString("TUNEL_SOGUTMA_INFO_YANMOD", resourceCulture);
            }
        }
        
        public static string Updating {
            get {
                return ResourceManager.GetString("Updating", resourceCulture);
            }
        }
    }
}
