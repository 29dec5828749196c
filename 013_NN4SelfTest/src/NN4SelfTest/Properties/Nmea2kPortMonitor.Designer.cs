namespace NN4SelfTest.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Nmea2kPortMonitor {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Nmea2kPortMonitor() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NN4SelfTest.Properties.Nmea2kPortMonitor", typeof(Nmea2kPortMonitor).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをすべてのリソース参照に対してオーバーライドします。
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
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
        
        /// <summary>
        ///   ローカライズされた &quot;Attitude&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string Attitude {
            get {
                return ResourceManager.GetString("Attitude", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;COG SOG Rapid Update&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string COGSOGRapidUpdate {
            get {
                return ResourceManager.GetString("COGSOGRapidUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;COG &amp; SOG, Rapid Update&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string COGSOGRapidUpdateCE {
            get {
                return ResourceManager.GetString("COGSOGRapidUpdateCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Cross Track Error&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string CrossTrackError {
            get {
                return ResourceManager.GetString("CrossTrackError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Distance Log&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string DistanceLog {
            get {
                return ResourceManager.GetString("DistanceLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Environmental Parameters&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string EnvironmentalParameters {
            get {
                return ResourceManager.GetString("EnvironmentalParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Environmental Parameters2&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string EnvironmentalParameters2 {
            get {
                return ResourceManager.GetString("EnvironmentalParameters2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;General&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;GNSS Position Data&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string GNSSPositionData {
            get {
                return ResourceManager.GetString("GNSSPositionData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Magnetic Variation&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string MagneticVariation {
            get {
                return ResourceManager.GetString("MagneticVariation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Navigation Data&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string NavigationData {
            get {
                return ResourceManager.GetString("NavigationData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Port Monitor&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string PortMonitor {
            get {
                return ResourceManager.GetString("PortMonitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Position Rapid Update&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string PositionRapidUpdate {
            get {
                return ResourceManager.GetString("PositionRapidUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Rate of Turn&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string RateofTurn {
            get {
                return ResourceManager.GetString("RateofTurn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Receive PGN List&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string ReceivePGNList {
            get {
                return ResourceManager.GetString("ReceivePGNList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Restart&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string Restart {
            get {
                return ResourceManager.GetString("Restart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Return&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string Return {
            get {
                return ResourceManager.GetString("Return", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Rudder&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string Rudder {
            get {
                return ResourceManager.GetString("Rudder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Select Output PGNs&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string SelectOutputPGNs {
            get {
                return ResourceManager.GetString("SelectOutputPGNs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Speed&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string Speed {
            get {
                return ResourceManager.GetString("Speed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Stop&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;System Time&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string SystemTime {
            get {
                return ResourceManager.GetString("SystemTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Time &amp; Date&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string TimeDate {
            get {
                return ResourceManager.GetString("TimeDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Transmit PGN List&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string TransmitPGNList {
            get {
                return ResourceManager.GetString("TransmitPGNList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Transmitted PGNs&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string TransmittedPGNs {
            get {
                return ResourceManager.GetString("TransmittedPGNs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Vessel Heading&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string VesselHeading {
            get {
                return ResourceManager.GetString("VesselHeading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Water Depth&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string WaterDepth {
            get {
                return ResourceManager.GetString("WaterDepth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた &quot;Wind Data&quot; に類似した文字列を検索します。
        /// </summary>
        internal static string WindData {
            get {
                return ResourceManager.GetString("WindData", resourceCulture);
            }
        }
    }
}
