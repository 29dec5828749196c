/// <summary>
/// レーダIFのDLLへのアクセスクラス
/// </summary>
using System;
using System.Runtime.InteropServices;

namespace DllAccess
{
    /// <summary>
    /// レーダーIF(radar.dll)アクセスクラス
    /// </summary>
    public static class RadarDllAccess
    {
        /// <summary>レーダーIFのDLL名</summary>
        private const string DllName = "radar.dll";

        /// <summary>１エコー分の構造体</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct S_UDPBUF
        {
            /// <summary>エコーデータ</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
            public byte[] pBuffer;
        }
        /// <summary>ガードゾーンステータス</summary>
        public enum AcquireZoneStatusID
        {
            /// <summary>ガードゾーン監視生成ＯＦＦ</summary>
            Status0,
            /// <summary>ガードゾーン自動消失</summary>
            Status1
        }
        /// <summary>ARPA用捕捉・追尾パラメータの捕捉用パラメータタイプ</summary>
        public enum ArpaCatchID
        {
            /// <summary>島陸の大きさを長距離・短距離、設定（スイッチ）</summary>
            LandSize,
            /// <summary>相関処理のオン・オフ設定（スイッチ）</summary>
            Correlation,
            /// <summary>航行物標消去カウントを設定</summary>
            EraseCount,
            /// <summary>アクイジッションに使用するゲートサイズ選択</summary>
            Gate
        };
        /// <summary>ARPA用捕捉・追尾パラメータの探知用パラメータタイプ</summary>
        public enum ArpaDetectID
        {
            /// <summary>エコーレベルを設定</summary>
            EchoLevel,
            /// <summary>エコーの横及び縦の大きさを同時に設定</summary>
            EchoSize
        };
        /// <summary>ARPAアクイジッションモード</summary>
        public enum ArpaModeID
        {
            /// <summary>ARPAアクイジッションモードステータス</summary>
            Status,
            /// <summary>アクイジッションする最大数</summary>
            NumberOfAcquisition,
            /// <summary>アクイジッションするターゲットの方向始点</summary>
            ReferenceTargetVector,
            /// <summary>トラッキングベクトルの基づく情報</summary>
            TrackingBase
        };
        /// <summary>ARPA用各種等値の等値用No設定</summary>
        public enum ArpaPresetID
        {
            /// <summary>コンセットを青色に変更していない状態でのカーソルと捕捉ターゲットの位置ずれ（X軸方向）０SM用（MINの値）</summary>
            MinXError = 8,
            /// <summary>コンセットを青色に変更していない状態でのカーソルと捕捉ターゲットの位置ずれ（X軸方向）１６SM用（MINの値）</summary>
            XError15nm = 9,
            /// <summary>ロストフィルタの距離、スピードデフォルト値（最小）</summary>
            MagFeMinOut = 57,
            /// <summary>ターゲット探知モードの追従中のベクトルタイプ(1:前回ベクトル、2:地面リファレンス、3:水底リファレンス）</summary>
            ArpaTrackingMode = 59,
            /// <summary>ＭＡＸ値</summary>
            ArpaPresetIDMax = 100
        };
        /// <summary>ARPA用捕捉・追尾パラメータの追従用パラメータタイプ</summary>
        public enum ArpaPursuitID
        {
            /// <summary>How close true target and target must be in radar cycles before correlation to established as target of interest</summary>
            GateSize,
            /// <summary>
            /// Positional value 1, between GateSize and LostCount, so inserting or reordering
            /// members shifts every later value this side sends as an index.
            /// </summary>
            FilterResponce,
            /// <summary>航行物標の消失カウントを設定</summary>
            LostCount,
            /// <summary>ターゲットの速度が追尾の最大の最小値に達する前にロスとなるように設定（ノット値）</summary>
            MaxTrackingSpeed,
            /// <summary>あらかじめ設定してある演算式（多項式）を使うか、簡易法（相対移動距離法）を使うかを設定</summary>
            TrackingMode,
            /// <summary>エコーの方向が揺らいでいる場合に、いくつ前のエコーを基準とするかを設定</summary>
            TimeVector
        };
        /// <summary>不感域用インデックス</summary>
        public enum BlindSectorID
        {
            /// <summary>不感域設定ステータス（スイッチ）</summary>
            Blind0Status,
            /// <summary>不感域の幅を設定（右回りに始点と終点を角度[deg]で設定していく）</summary>
            Blind0Sector,
            /// <summary>
            /// Value 2. The second sector repeats the Status/Sector pair of the first, so each
            /// sector's status and sector sit two apart: sector n status is 2n and its sector is
            /// 2n+1.
            /// </summary>
            Blind1Status,
            /// <summary>
            /// Value 3, the sector entry for the second blind sector, matching Blind0Sector at 1.
            /// </summary>
            Blind1Sector
        };
        /// <summary>エコー受信コールバック関数定義</summary>
        public delegate void CallbackFunc(
            short radarNo,
            short status,
            ref S_UDPBUF echo,
            short sweep_len,
            short scale,
            short range,
            short angle,
            short heading,
            short hdg_flg);
        /// <summary>コマンド受信コールバック関数定義</summary>
        public delegate void CommandCallbackFunc(RadarCommandID id, int radarNo);
        /// <summary>コマンドの状態</summary>
        public enum CommandSetting
        {
            /// <summary>コマンドコールバック設定</summary>
            Normal,
            /// <summary>コマンド未使用</summary>
            NotUsed,
            /// <summary>コマンドコールバックなし</summary>
            CallbackNotUsed
        }
        /// <summary>サイクルコールバック関数定義</summary>
        public delegate void CycleCallbackFunc();
        /// <summary>エコーカラーパレットコールバック関数定義</summary>
        public delegate void EchoColorPalletCallbackFunc();
        /// <summary>自由コマンド受信コールバック関数定義</summary>
        public delegate void FreeCallbackFunc(short radarNo, string id, string text);
        /// <summary>自由コマンドデータ受信コールバック関数定義</summary>
        public delegate int FreeDataCallbackFunc(short radarNo, string id, string text);
        /// <summary>レーダFPGAファンクション</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct FunctionData
        {
            /// <summary>パラメータ値</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxFunctionNo)]
            public short[] data;
        }
        /// <summary>RADARゲイン用インデックス</summary>
        public enum GainID
        {
            /// <summary>ゲインステータス</summary>
            Status,
            /// <summary>ゲイン手動時の値</summary>
            ManualValue,
            /// <summary>ゲイン自動時の値</summary>
            AutoValue
        };
        /// <summary>ロストフィルタ距離用インデックス</summary>
        public enum LostFilterRangeID
        {
            /// <summary>ロストフィルタ距離ステータス</summary>
            Status,
            /// <summary>ロストフィルタ距離値</summary>
            Range
        };
        /// <summary>ロストフィルタスピード用インデックス</summary>
        public enum LostFilterSpeedID
        {
            /// <summary>ロストフィルタスピードステータス</summary>
            Status,
            /// <summary>ロストフィルタスピード値</summary>
            Speed
        };
        /// <summary>レーダー本体の自己診断の診断項目データ</summary>
        public enum NN3subID
        {
            /// <summary>
            /// Explicit 0, so the first real diagnostic item, Modulator, starts at 1. Every item
            /// has an explicit number, so they stay fixed even if members are reordered.
            /// </summary>
            OFF = 0,
            /// <summary>モジュレータ</summary>
            Modulator = 1,
            /// <summary>TXHV</summary>
            TXHV = 2,
            /// <summary>±12V</summary>
            Voltage12 = 3,
            /// <summary>5V</summary>
            Voltage5 = 4,
            /// <summary>チューンボルト</summary>
            TuneVoltage = 5,
            /// <summary>マグネトロンモニターボルト</summary>
            MagnetronMonitorVoltage = 6,
            /// <summary>マグネトロンヒータ</summary>
            MagnetronHeaterVoltage = 7,
            /// <summary>FPGAチェック</summary>
            FpgaCheck = 8,
            /// <summary>NMEAマイコンチェック</summary>
            NmeaCpuCheck = 9,
            /// <summary>アンテナ回転数</summary>
            AntennaRotationalCount = 10,
            /// <summary>Macアドレスチェック</summary>
            MacAddressCheck = 11,
            /// <summary>DipSW読み込み値</summary>
            DipSwReadingValue = 12,
            /// <summary>AD/DAチェック結果</summary>
            AdDaCheck = 13,
            /// <summary>LANCチェック結果</summary>
            LanCCheck = 14,
            /// <summary>3A7D</summary>
            Voltage3 = 15,
            /// <summary>SPUとCPUの不一致フラグ</summary>
            SpuCpuCheck = 16,
            /// <summary>CAN-ID</summary>
            CanId = 17,
            /// <summary>
            /// Value 18. Items 18 to 20 have no description, but their numbers still fix the
            /// positions of the items after them and the value of LanMax.
            /// </summary>
            Nmea2000SerialNo = 18,
            /// <summary>
            /// Value 19, given explicitly like its neighbours.
            /// </summary>
            ImageTransmissionPort = 19,
            /// <summary>
            /// Value 20, the highest diagnostic item. LanMax is defined from it, so adding an item
            /// after this one also means moving LanMax to follow the new last item.
            /// </summary>
            ArpaTransmissionPort = 20,
            /// <summary>最大値</summary>
            LanMax = ArpaTransmissionPort + 1
        };
        /// <summary>１スキャン受信コールバック関数定義</summary>
        public delegate void OneScanCallBackFunc(ushort rNum);
        /// <summary>ＰＭ調整のパラメータタイプ</summary>
        public enum PMAdjustId
        {
            /// <summary>高感度の増幅度を調整(0～100)</summary>
            GainAdjust,
            /// <summary>高感度のポジション調整値</summary>
            PositionAdjust
        }
        /// <summary>レーザ本体のアラーム情報に用いるアラーム種</summary>
        public enum RadarAlarmID
        {
            /// <summary>トリガ不一致アラーム</summary>
            Trigger,
            /// <summary>映像処理異常</summary>
            Video,
            /// <summary>方位センサ異常アラーム</summary>
            Azimuth,
            /// <summary>地心線異常アラーム</summary>
            HeadingLine,
        };
        /// <summary>コマンドコールバック関数を呼ぶコマンド識別</summary>
        public enum RadarCommandID
        {
            /// <summary>
            /// These values are what the native side passes to CommandCallbackFunc as the id and
            /// what RmSetCommandSetting/RmGetCommandSetting take as an int. Mode is pinned at 0 and
            /// the following members count up by one, so reordering or inserting a member renumbers
            /// every member after it up to ArpaLostFilterRange.
            /// </summary>
            Mode = 0,
            /// <summary>
            /// Value 1. The implicit numbering runs unbroken from here to RfcVersionNo.
            /// </summary>
            DispMode,
            /// <summary>
            /// Value 2.
            /// </summary>
            Range,
            /// <summary>
            /// Value 3.
            /// </summary>
            Gain,
            /// <summary>
            /// Value 4.
            /// </summary>
            ACSea,
            /// <summary>
            /// Value 5.
            /// </summary>
            ACRain,
            /// <summary>
            /// Value 6.
            /// </summary>
            CustomPictureAll,
            /// <summary>
            /// Value 7.
            /// </summary>
            CustomPicture,
            /// <summary>
            /// Value 8.
            /// </summary>
            PulseWidth,
            /// <summary>
            /// Value 9.
            /// </summary>
            TxSTBY,
            /// <summary>
            /// Value 10.
            /// </summary>
            SelectTarget,
            /// <summary>
            /// Value 11.
            /// </summary>
            ACQTarget,
            /// <summary>
            /// Value 12.
            /// </summary>
            CancelTarget,
            /// <summary>
            /// Value 13.
            /// </summary>
            ARPADispMode,
            /// <summary>
            /// Value 14.
            /// </summary>
            AntennaType,
            /// <summary>
            /// Value 15.
            /// </summary>
            KeyCommand,
            /// <summary>
            /// Value 16.
            /// </summary>
            GuardStatus,
            /// <summary>
            /// Value 17.
            /// </summary>
            GuardArea,
            /// <summary>
            /// Value 18.
            /// </summary>
            LostACK,
            /// <summary>
            /// Value 19.
            /// </summary>
            ARPAVector,
            /// <summary>
            /// Value 20.
            /// </summary>
            ARPACpaTcpa,
            /// <summary>
            /// Value 21.
            /// </summary>
            Tune,
            /// <summary>
            /// Value 22.
            /// </summary>
            TuneIndicator,
            /// <summary>
            /// Value 23.
            /// </summary>
            Blind,
            /// <summary>
            /// Value 24.
            /// </summary>
            RadarPos,
            /// <summary>
            /// Value 25.
            /// </summary>
            ArpaTargetAllClear,
            /// <summary>
            /// Value 26.
            /// </summary>
            TuneAdjust,
            /// <summary>
            /// Value 27.
            /// </summary>
            CancelTargetID,
            /// <summary>
            /// Value 28.
            /// </summary>
            ReferencePoint,
            /// <summary>
            /// Value 29.
            /// </summary>
            IMOAlarm,
            /// <summary>
            /// Value 30.
            /// </summary>
            Heading,
            /// <summary>
            /// Value 31.
            /// </summary>
            SelectQVDisplay,
            /// <summary>
            /// Value 32.
            /// </summary>
            ATT,
            /// <summary>
            /// Value 33.
            /// </summary>
            HeadingAdjust,
            /// <summary>
            /// Value 34.
            /// </summary>
            TimingAdjust,
            /// <summary>
            /// Value 35.
            /// </summary>
            MBSAdjust,
            /// <summary>
            /// Value 36.
            /// </summary>
            AntennaHeight,
            /// <summary>
            /// Value 37.
            /// </summary>
            NearSTC,
            /// <summary>
            /// Value 38.
            /// </summary>
            MIDSTC,
            /// <summary>
            /// Value 39.
            /// </summary>
            FARSTC,
            /// <summary>
            /// Value 40.
            /// </summary>
            RINGSUP,
            /// <summary>
            /// Value 41.
            /// </summary>
            AntennaRevolution,
            /// <summary>
            /// Value 42.
            /// </summary>
            AntennaSW,
            /// <summary>
            /// Value 43.
            /// </summary>
            StoppedTx,
            /// <summary>
            /// Value 44.
            /// </summary>
            MonitorSelect,
            /// <summary>
            /// Value 45.
            /// </summary>
            AnttenaNo,
            /// <summary>
            /// Value 46.
            /// </summary>
            OnTime,
            /// <summary>
            /// Value 47.
            /// </summary>
            TxTime,
            /// <summary>
            /// Value 48.
            /// </summary>
            PMAdjust,
            /// <summary>
            /// Value 49.
            /// </summary>
            DemoEcho,
            /// <summary>
            /// Value 50.
            /// </summary>
            EAVGyro,
            /// <summary>
            /// Value 51.
            /// </summary>
            SecondEchoReject,
            /// <summary>
            /// Value 52.
            /// </summary>
            IMOPM,
            /// <summary>
            /// Value 53.
            /// </summary>
            SART,
            /// <summary>
            /// Value 54.
            /// </summary>
            VersionNo,
            /// <summary>
            /// Value 55.
            /// </summary>
            StartArpaTest,
            /// <summary>
            /// Value 56.
            /// </summary>
            GuardSelect,
            /// <summary>
            /// Value 57.
            /// </summary>
            GuardArea1,
            /// <summary>
            /// Value 58.
            /// </summary>
            GuardArea2,
            /// <summary>
            /// Value 59.
            /// </summary>
            Polygon,
            /// <summary>
            /// Value 60.
            /// </summary>
            TTGyro,
            /// <summary>
            /// Value 61.
            /// </summary>
            Speed,
            /// <summary>
            /// Value 62.
            /// </summary>
            Drift,
            /// <summary>
            /// Value 63.
            /// </summary>
            SetGC10,
            /// <summary>
            /// Value 64.
            /// </summary>
            CancelStatus,
            /// <summary>
            /// Value 65.
            /// </summary>
            ArpaPreset,
            /// <summary>
            /// Value 66.
            /// </summary>
            NextEcho,
            /// <summary>
            /// Value 67.
            /// </summary>
            TrailMode,
            /// <summary>
            /// Value 68.
            /// </summary>
            TrailClear,
            /// <summary>
            /// Value 69.
            /// </summary>
            CancelTargetNo,
            /// <summary>
            /// Value 70.
            /// </summary>
            OwnPos,
            /// <summary>
            /// Value 71.
            /// </summary>
            ACQTargetNoibs,
            /// <summary>
            /// Value 72.
            /// </summary>
            CancelTargetNoibs,
            /// <summary>
            /// Value 73.
            /// </summary>
            AntennaPos,
            /// <summary>
            /// Value 74.
            /// </summary>
            ConningPos,
            /// <summary>
            /// Value 75.
            /// </summary>
            SelectAntenna,
            /// <summary>
            /// Value 76.
            /// </summary>
            ThreeMinCount,
            /// <summary>
            /// Value 77.
            /// </summary>
            ShipInfo,
            /// <summary>
            /// Value 78.
            /// </summary>
            AISAlarm,
            /// <summary>
            /// Value 79.
            /// </summary>
            ARPAAlarm,
            /// <summary>
            /// Value 80.
            /// </summary>
            SelectAlarmOut,
            /// <summary>
            /// Value 81.
            /// </summary>
            ACKOut,
            /// <summary>
            /// Value 82.
            /// </summary>
            SelectCRT,
            /// <summary>
            /// Value 83.
            /// </summary>
            SelectAlarmPolarity,
            /// <summary>
            /// Value 84.
            /// </summary>
            CombineStatus,
            /// <summary>
            /// Value 85.
            /// </summary>
            HeadingKind,
            /// <summary>
            /// Value 86.
            /// </summary>
            NetworkPrio,
            /// <summary>
            /// Value 87. This placeholder keeps the members after it at their numbers, so removing
            /// it would shift all of them down by one.
            /// </summary>
            DummyCommand2,
            /// <summary>
            /// Value 88.
            /// </summary>
            IMOEchoSw,
            /// <summary>
            /// Value 89.
            /// </summary>
            EXTAlarmCK,
            /// <summary>
            /// Value 90.
            /// </summary>
            PMAdjustEnd,
            /// <summary>
            /// Value 91.
            /// </summary>
            SelectTimeOut,
            /// <summary>
            /// Value 92.
            /// </summary>
            ArpaMaxRange,
            /// <summary>
            /// Value 93.
            /// </summary>
            EchoLevel,
            /// <summary>
            /// Value 94.
            /// </summary>
            ArpaAllClear,
            /// <summary>
            /// Value 95.
            /// </summary>
            LandSize,
            /// <summary>
            /// Value 96.
            /// </summary>
            ArpaAntenna,
            /// <summary>
            /// Value 97.
            /// </summary>
            ArpaAcqCorre,
            /// <summary>
            /// Value 98.
            /// </summary>
            ArpaAcqWeed,
            /// <summary>
            /// Value 99.
            /// </summary>
            ArpaGateSize,
            /// <summary>
            /// Value 100.
            /// </summary>
            ArpaFilterRespons,
            /// <summary>
            /// Value 101.
            /// </summary>
            ArpaLostCount,
            /// <summary>
            /// Value 102.
            /// </summary>
            ArpaMaxSpeed,
            /// <summary>
            /// Value 103.
            /// </summary>
            ArpaTimeVector,
            /// <summary>
            /// Value 104.
            /// </summary>
            OperatorFitness,
            /// <summary>
            /// Value 105. Like DummyCommand2, this placeholder holds the position of the members
            /// after it.
            /// </summary>
            DummyCommand4,
            /// <summary>
            /// Value 106, the last implicitly numbered member. Values 107 to 111 have no member,
            /// because the next member jumps to an explicit 112.
            /// </summary>
            RfcVersionNo,
            /// <summary>
            /// From here on every value is explicit. It would not follow from the implicit count,
            /// which stops at 106.
            /// </summary>
            ArpaLostFilterRange = 112,
            /// <summary>
            /// Value 113.
            /// </summary>
            ArpaLostFilterSpeed = 113,
            /// <summary>
            /// Value 114, a placeholder with an explicit number.
            /// </summary>
            DummyCommand5 = 114,
            /// <summary>
            /// Value 115.
            /// </summary>
            CustomMemory = 115,
            /// <summary>
            /// Value 116.
            /// </summary>
            TrailBuildUpTime = 116,
            /// <summary>
            /// Value 117.
            /// </summary>
            DisplayUnitInfo = 117,
            /// <summary>
            /// Value 118.
            /// </summary>
            SelectTTOutputFormat = 118,
            /// <summary>
            /// Value 119. Values 120 to 147 have no member, and the numbering resumes at an
            /// explicit 148.
            /// </summary>
            ArpaLostFilterMode = 119,
            /// <summary>
            /// Value 148, given explicitly after the gap from 120 to 147.
            /// </summary>
            ImageCor = 148,
            /// <summary>
            /// Value 149.
            /// </summary>
            NN3Command = 149,
            /// <summary>
            /// Value 150.
            /// </summary>
            SetMemory = 150,
            /// <summary>
            /// Value 151.
            /// </summary>
            EquipComp = 151,
            /// <summary>
            /// Value 152.
            /// </summary>
            PulseRange = 152,
            /// <summary>
            /// Value 153.
            /// </summary>
            Magnetron = 153,
            /// <summary>
            /// Value 154.
            /// </summary>
            MagnetronInd = 154,
            /// <summary>
            /// Value 155.
            /// </summary>
            ARPADetect = 155,
            /// <summary>
            /// Value 156.
            /// </summary>
            ARPACatch = 156,
            /// <summary>
            /// Value 157.
            /// </summary>
            ARPAPursuit = 157,
            /// <summary>
            /// Value 158.
            /// </summary>
            RangeSelect = 158,
            /// <summary>
            /// Value 159, the highest command id defined here.
            /// </summary>
            VideoLevel = 159,
        }
        /// <summary>レーダカスタムピクチャインデックス</summary>
        public enum RadarCustomPictureID
        {
            /// <summary>明るさ0</summary>
            Custom0 = 0,
            /// <summary>明るさ1</summary>
            Custom1,
            /// <summary>明るさ2</summary>
            Custom2,
            /// <summary>明るさ3</summary>
            Custom3,
            /// <summary>明るさ4</summary>
            Custom4,
            /// <summary>明るさ5</summary>
            Custom5,
            /// <summary>明るさ6</summary>
            Custom6,
            /// <summary>明るさ7</summary>
            Custom7,
            /// <summary>明るさ8</summary>
            Custom8,
            /// <summary>明るさ9</summary>
            Custom9,
            /// <summary>明るさ10</summary>
            Custom10,
            /// <summary>明るさ11</summary>
            Custom11,
            /// <summary>明るさのMAX値</summary>
            CustomNumber
        };
        /// <summary>レーダー本体のFPGA実装ファンクション</summary>
        public enum RadarFunctionID
        {
            /// <summary>干渉除去設定値</summary>
            IntReject,
            /// <summary>エコーストレッチ設定値</summary>
            EchoStretch,
            /// <summary>エコーアベレージ設定値</summary>
            EchoAverage,
            /// <summary>ノイズリジェクト設定値</summary>
            NoiseReject,
            /// <summary>オートＳＴＣ設定値</summary>
            AutoSTC,
            /// <summary>オートＲＡＩＮ設定値</summary>
            AutoRAIN,
            /// <summary>ビデオコントラスト設定値</summary>
            VideoContrast,
            /// <summary>１：例　３０ｎｍレンジのパルス幅設定値</summary>
            Pulse1,
            /// <summary>２：例　５０ｎｍレンジのパルス幅設定値</summary>
            Pulse2,
            /// <summary>３：例　７０ｎｍレンジのパルス幅設定値</summary>
            Pulse3,
            /// <summary>４：例１２０ｎｍレンジのパルス幅設定値</summary>
            Pulse4,
            /// <summary>６：パルス幅設定値</summary>
            Pulse5,
            /// <summary>７：時短パルス幅設定値</summary>
            Pulse6,
            /// <summary>８：海域モード設定値</summary>
            SeaCondition,
            /// <summary>９：アンテナ高設定値</summary>
            AntennaHeight,
            /// <summary>ＳＴＣレンジ設定値 0:oｆｆ、1:短、2:長</summary>
            STCRange,
            /// <summary>未</summary>
            Pulse1SBand,
            /// <summary>未</summary>
            Pulse2SBand,
            /// <summary>未</summary>
            Pulse3SBand,
            /// <summary>未</summary>
            Pulse4SBand,
            /// <summary>未</summary>
            Pulse5SBand,
            /// <summary>ワイパー</summary>
            Wiper,
            /// <summary>サイドローブ低減比</summary>
            SCRatio,
            /// <summary>Near Curve</summary>
            NearSTCCurve,
            /// <summary>交信エコー</summary>
            LowLevelEcho,
            /// <summary>TTエコーレベル</summary>
            TTEchoLevel
        }
        /// <summary>
        /// The values are negative: Latest is -1 and Temporary is -2. They are kept apart from the
        /// zero-based indexes used elsewhere in this file.
        /// </summary>
        public enum RadarGetParameter
        {
            /// <summary>
            /// Explicit -2. Latest follows as -1, so the two special values never clash with a real
            /// index of 0 or above.
            /// </summary>
            Temporary = -2,
            /// <summary>最後に受信したデータ</summary>
            Latest = -1
        }
        /// <summary>ガードゾーンコールバック関数定義</summary>
        public delegate void RadarGuardZoneCallbackFunc(int type, int result);
        /// <summary>マスタースレーブ設定ンデックス</summary>
        public enum RadarMasterSlaveID
        {
            /// <summary>スレーブ動作にする</summary>
            SlaveMode,
            /// <summary>接続されているホストをマスターにする</summary>
            MasterHost
        }
        /// <summary>レーダ番号用インデックス</summary>
        public enum RadarNumber
        {
            /// <summary>0：レーダ０</summary>
            Radar0,
            /// <summary>1：レーダ１</summary>
            Radar1,
            NUM_RADAR_A = Radar0,
            NUM_RADAR_B = Radar1,
            /// <summary>レーダ最大数</summary>
            MaxRadarNumber
        }
        /// <summary>画像オーバーレイコールバック関数定義</summary>
        public delegate void RadarOverlayCallbackFunc(ushort rNum);
        /// <summary>パルス幅番号インデックス</summary>
        public enum RadarPulseWidthID
        {
            /// <summary>0.125[NM]</summary>
            PulseWidthRange0,
            /// <summary>0.25[NM]</summary>
            PulseWidthRange1,
            /// <summary>0.5[NM]</summary>
            PulseWidthRange2,
            /// <summary>1.0[NM]</summary>
            PulseWidthRange3,
            /// <summary>1.5[NM]</summary>
            PulseWidthRange4,
            /// <summary>2.0[NM]</summary>
            PulseWidthRange5,
            /// <summary>3.0[NM]</summary>
            PulseWidthRange6,
            /// <summary>4.0[NM]</summary>
            PulseWidthRange7,
            /// <summary>6.0[NM]</summary>
            PulseWidthRange8,
            /// <summary>8.0[NM]</summary>
            PulseWidthRange9,
            /// <summary>12.0[NM]</summary>
            PulseWidthRange10,
            /// <summary>16.0[NM]</summary>
            PulseWidthRange11,
            /// <summary>24.0[NM]</summary>
            PulseWidthRange12,
            /// <summary>32.0[NM]</summary>
            PulseWidthRange13,
            /// <summary>48.0[NM]</summary>
            PulseWidthRange14,
            /// <summary>64.0[NM]</summary>
            PulseWidthRange15,
            /// <summary>72.0[NM]</summary>
            PulseWidthRange16,
            /// <summary>
            /// Value 17, between PulseWidthRange16 and PulseWidthRange18. It has no range note of
            /// its own. The members are positional, so reordering them changes the number sent for
            /// each range.
            /// </summary>
            PulseWidthRange17,
            /// <summary>96.0[NM]</summary>
            PulseWidthRange18,
            /// <summary>120.0[NM]</summary>
            PulseWidthRange19,
            /// <summary>0.125[NM]</summary>
            PulseWidthRange20,
            /// <summary>0.25[NM]</summary>
            PulseWidthRange21
        };
        /// <summary>バージョン番号用インデックス</summary>
        public enum RadarVersionNoID
        {
            /// <summary>
            /// Each value is the position of one of the seven version buffers passed to
            /// RmcGetVersionNo and RmcSetVersionNo, in their parameter order: app, start, boot,
            /// fpga, napp, nstart, nboot.
            /// </summary>
            Application = 0,
            /// <summary>
            /// Second buffer, start.
            /// </summary>
            Starter = 1,
            /// <summary>
            /// Third buffer, boot.
            /// </summary>
            Boot = 2,
            /// <summary>
            /// Fourth buffer, fpga.
            /// </summary>
            Fpga = 3,
            /// <summary>
            /// Fifth buffer, napp.
            /// </summary>
            NApplication = 4,
            /// <summary>
            /// Sixth buffer, nstart.
            /// </summary>
            NStarter = 5,
            /// <summary>
            /// Seventh buffer, nboot.
            /// </summary>
            NBoot = 6
        }
        /// <summary>ＲＡＩＮゲイン用インデックス</summary>
        public enum RainID
        {
            /// <summary>ＲＡＩＮゲインステータス</summary>
            Status,
            /// <summary>ＲＡＩＮゲインゲイン手動時の値</summary>
            ManualValue,
            /// <summary>ＲＡＩＮゲインゲイン自動時の値</summary>
            AutoValue
        };
        /// <summary>レンジ用インデックス</summary>
        public enum RangeID
        {
            /// <summary>0.1250</summary>
            Range0 = 0,
            /// <summary>0.2500</summary>
            Range1,
            /// <summary>0.5000</summary>
            Range2,
            /// <summary>1.0000</summary>
            Range3,
            /// <summary>1.5000</summary>
            Range4,
            /// <summary>2.0000</summary>
            Range5,
            /// <summary>3.0000</summary>
            Range6,
            /// <summary>4.0000</summary>
            Range7,
            /// <summary>6.00000</summary>
            Range8,
            /// <summary>8.0000</summary>
            Range9,
            /// <summary>12.000</summary>
            Range10,
            /// <summary>16.000</summary>
            Range11,
            /// <summary>24.000</summary>
            Range12,
            /// <summary>32.000</summary>
            Range13,
            /// <summary>48.000</summary>
            Range14,
            /// <summary>64.000</summary>
            Range15,
            /// <summary>72.000</summary>
            Range16,
            /// <summary>
            /// Value 17, between Range16 (72) and Range18 (96) and without a note of its own. The
            /// indexes are positional, and RangeMax works out to 22, the count of Range0 to
            /// Range21.
            /// </summary>
            Range17,
            /// <summary>96.000</summary>
            Range18,
            /// <summary>120.00</summary>
            Range19,
            /// <summary>0.1250</summary>
            Range20,
            /// <summary>0.2500</summary>
            Range21,
            /// <summary>最大レンジ数</summary>
            RangeMax
        }
        /// <summary>レンジ単位インデックス</summary>
        public enum RangeUnitID
        {
            /// <summary>レンジ値</summary>
            Range,
            /// <summary>レンジ単位値</summary>
            Unit
        }
        /// <summary>関数戻り値</summary>
        public enum ReturnValue
        {
            /// <summary>ホスト名エラー</summary>
            HostNameError = -6,
            /// <summary>データ送信エラー</summary>
            SendError,
            /// <summary>引数のエラー</summary>
            ParamError,
            /// <summary>ライブラリの初期化エラー</summary>
            InitialError,
            /// <summary>データなし</summary>
            NoData,
            /// <summary>データ異常</summary>
            Abnormal,
            /// <summary>正常</summary>
            Normal,
            Success = Normal
        };
        /// <summary>ＳＥＡゲイン用インデックス</summary>
        public enum SeaID
        {
            /// <summary>ＳＥＡゲインステータス</summary>
            Status,
            /// <summary>ＳＥＡゲイン手動時の値</summary>
            ManualValue,
            /// <summary>ＳＥＡゲイン自動時の値</summary>
            AutoValue,
            /// <summary>ＳＥＡゲイン自動モード</summary>
            AutoMode
        };

        /// <summary>解析データ構造体</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct ANALYSE_DATA
        {
            /// <summary>エコーデータ</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public short[] echo;
            /// <summary>
            /// With sequential layout these fields follow the 32-short echo array in this exact
            /// order. The native side fills the struct by position, so the order and types must
            /// stay as they are.
            /// </summary>
            public short min_w;
            /// <summary>
            /// Unsigned, unlike the signed shorts around it. Changing the type would change how the
            /// same bits are read.
            /// </summary>
            public ushort scan_time;
            /// <summary>
            /// Keep this field between scan_time and antno to preserve the layout.
            /// </summary>
            public short fe_status;
            /// <summary>
            /// Last field. It is a short, so adding fields after it would change the struct size
            /// the native call expects.
            /// </summary>
            public short antno;
        }

        /// <summary>ARPA記憶構造体</summary>
        public struct ARPA
        {
            /// <summary>状態(スレーブとマスタの合成)</summary>
            public ushort status1;
            /// <summary>マスタ状態</summary>
            public ushort status2;
            /// <summary>追跡回数</summary>
            public short count;
            /// <summary>ターゲットのCCRP距離位置(ｍ)</summary>
            public int ccrpDist;
            /// <summary>ターゲットのCCRP方位位置(0.1度単位)</summary>
            public short ccrpBear;
            /// <summary>TT距離(ｍ)</summary>
            public int antDist;
            /// <summary>TT方位(0.1度単位)</summary>
            public short antBear;
            /// <summary>探知物標速度(真速度　[dm/hour])</summary>
            public short t_speed;
            /// <summary>探知物標方位(真方向　[0.1度])</summary>
            public short t_course;
            /// <summary>探知物標速度(相対速度　[dm/hour])</summary>
            public short r_speed;
            /// <summary>探知物標方位(相対方向　[0.1度])</summary>
            public short r_course;
            /// <summary>最大接近距離(ｍ)</summary>
            public int cpa;
            /// <summary>最大接近時間[×0.01　min]</summary>
            public int tcpa;
            /// <summary>注視領域で追跡した際の最小距離[ｍ]</summary>
            public int bcr;
            /// <summary>注視領域で追跡した際の最小時間[×0.01　min]</summary>
            public int bct;
            /// <summary>追跡送信したアンテナ番号(マスタの場合のみ有効)</summary>
            public short antno;
        }

        /// <summary>ターゲット記憶構造体</summary>
        public struct TARGET
        {
            /// <summary>状態(スレーブとマスタの合成)</summary>
            public ushort status1;
            /// <summary>マスタ状態</summary>
            public ushort status2;
            /// <summary>追跡回数</summary>
            public short count;
            /// <summary>
            /// The fields from here to ant_y are all 4-byte ints in the order the native side
            /// writes them through RmaGetTargetInfo and RmaGetNextTargetInfo. Swapping an x/y pair
            /// would silently exchange the values.
            /// </summary>
            public int ccrp_x;
            /// <summary>
            /// Pairs with ccrp_x.
            /// </summary>
            public int ccrp_y;
            /// <summary>
            /// Pairs with t_vy.
            /// </summary>
            public int t_vx;
            /// <summary>
            /// Pairs with t_vx.
            /// </summary>
            public int t_vy;
            /// <summary>
            /// Pairs with r_vy.
            /// </summary>
            public int r_vx;
            /// <summary>
            /// Pairs with r_vx.
            /// </summary>
            public int r_vy;
            /// <summary>
            /// Pairs with ant_y.
            /// </summary>
            public int ant_x;
            /// <summary>
            /// Pairs with ant_x.
            /// </summary>
            public int ant_y;
            /// <summary>
            /// A trailing short after the ints. It shares a name and type with the last field of
            /// ARPA, JUDGE and ANALYSE_DATA.
            /// </summary>
            public short antno;
        }

        /// <summary>ジャッジ記憶構造体</summary>
        public struct JUDGE
        {
            /// <summary>最大接近距離(ｍ)</summary>
            public int cpa;
            /// <summary>最大接近時間[×0.01　min]</summary>
            public int tcpa;
            /// <summary>注視領域で追跡した際の最小距離[ｍ]</summary>
            public int bcr;
            /// <summary>注視領域で追跡した際の最小時間[×0.01　min]</summary>
            public int bct;
            /// <summary>
            /// A short after four ints. The layout is sequential, so the struct size includes
            /// trailing padding, and the field must stay last.
            /// </summary>
            public short antno;
        }

        /// <summary>チューン用インデックス</summary>
        public enum TuneID
        {
            /// <summary>チューンステータス</summary>
            Status,
            /// <summary>チューン手動時の値</summary>
            ManualValue
        };
        /// <summary>チューンインジケータ用インデックス</summary>
        public enum TuneIndicator
        {
            /// <summary>レーダ本体から送られてきたデータ</summary>
            IndicatorValue,
            /// <summary>レーダセット本体、チューン調整</summary>
            InitializingStatus,
            /// <summary>レーダセット本体、チューン調整エラー</summary>
            ErrorStatus
        };
        /// <summary>送信スタンバイ用インデックス</summary>
        public enum TxStbyID
        {
            /// <summary>送信ステータス</summary>
            TransmitStatus,
            /// <summary>見張りステータス</summary>
            WatchmanStatus,
            /// <summary>見張り時間値</summary>
            WatchmanDelay
        };
        /// <summary>ビデオ調整用インデックス</summary>
        public enum VideoAdjust
        {
            /// <summary>信号の強さ調整ステータス</summary>
            Status,
            /// <summary>信号の強さ値</summary>
            Value
        };
        /// <summary>サーバ設定</summary>
        public enum ServerClientMode
        {
            /// <summary>クライアントにする</summary>
            Client,
            /// <summary>サーバにする（現在未実装）</summary>
            Server
        };
        /// <summary>ポリゴン最大点数</summary>
        public const int MaxNumberOfPolygonPoint = 10;
        /// <summary>Arpa目標用の取得範囲</summary>
        public const int ArpaTargetRangeMin = 1;
        /// <summary>Arpa目標用の取得範囲</summary>
        public const int ArpaTargetRangeMax = 255;
        /// <summary>Arpa目標用の取得範囲(通常)</summary>
        public const int ArpaNormalTargetRangeMin = 1;
        /// <summary>Arpa目標用の取得範囲(通常)</summary>
        public const int ArpaNormalTargetRangeMax = 100;
        /// <summary>Arpa目標用の取得範囲(リファレンス)</summary>
        public const int ArpaReferenceTargetRangeMin = 251;
        /// <summary>Arpa目標用の取得範囲(リファレンス)</summary>
        public const int ArpaReferenceTargetRangeMax = 253;
        /// <summary>Max Function No</summary>
        public const int MaxFunctionNo = 26;

        #region DLL－Import

        /// <summary>サーバー/クライアント切替</summary>
        /// <param name="mode">モード(クライアント/サーバ)</param>
        /// <returns>true:正常</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmSetServerClientMode(ServerClientMode mode);

        /// <summary>DLL初期化。(Server/Client用);DLLを初期化する</summary>
        /// <param name="hname">ホスト名</param>
        /// <param name="callback">CommandCallbackFunc</param>
        /// <returns> 1以上:レーダ台数</returns>
        /// <returns> -1:エラー,-2:API 初期化エラー</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmInitialModule(byte[] hname,
            CommandCallbackFunc callback);

        /// <summary>DLL終了</summary>
        /// <param name="param">引数(使用未定)</param>
        /// <returns> false:正常終了の失敗(2005/7)</returns>
        /// <remarks>DLLを終了する。</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmEndModule(int param);

        /// <summary>通信(UDP)受信後呼ばれる。</summary>
        /// <param name="callback">CommandCallbackFunc</param>
        /// <returns> false:該当のコールバック関数を呼ばないようにする。
        /// </returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmSetCommandCallbackFunc(
            CommandCallbackFunc callback);

        /// <summary>
        /// 処理周期ごとに呼ばれる関数;実行周期=400mSEC
        /// </summary>
        /// <param name="callback">処理周期ごとに呼ばれる関数</param>
        /// <returns>false:正常終了の失敗(2005/7)</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmSetCycleCallbackFunc(
            CycleCallbackFunc callback);

        /// <summary>自由コマンド受信時に呼ばれる関数;実行周期=イベント</summary>
        /// <param name="callback">自由コマンド受信時に呼ばれる関数</param>
        /// <returns > true:正常
        /// </returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmSetFreeCommandCallbackFunc(
            FreeCallbackFunc callback);

        /// <summary>自由コマンドデータ受信時に呼ばれる関数;実行周期=イベント</summary>
        /// <param name="callback">自由コマンドデータ受信時に呼ばれる関数</param>
        /// <returns>true:正常</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmSetFreeCommandDataCallbackFunc(
            FreeDataCallbackFunc callback);
        /// <summary>自由コマンド受信設定</summary>
        /// <param name="id">radar.hのRM_COMMANDから取る</param>
        /// <param name="status">MENU_FLAGは取らない</param>
        /// <returns>Normal:コマンドコールバック設定
        /// NotUsed:コマンド未使用
        /// CallbackNotUsed:コマンドコールバックなし
        /// その他:エラー</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmSetCommandSetting(int id,
            CommandSetting status);

        /// <summary>自由コマンド受信取得</summary>
        /// <param name="id">radar.hのRM_COMMANDから取る</param>
        /// <param name="status">MENU_FLAGは取らない</param>
        /// <returns>Normal:コマンドコールバック設定
        /// NotUsed:コマンド未使用
        /// CallbackNotUsed:コマンドコールバックなし
        /// その他:エラー</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmGetCommandSetting(int id,
            ref int status);

        /// <summary>ARPA初期化</summary>
        /// <returns>true:正常</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmaInitialArpaModule();

        /// <summary>エコー受信コールバック設定</summary>
        /// <param name="callback">エコー受信コールバック</param>
        /// <returns>true:正常</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmSetEchoCallbackFunc(
            CallbackFunc callback);


        /// <summary>エコーを取る</summary>
        /// <param name="radarNo">レーダー台数指定(0 or 1)</param>
        /// <param name="status">0:データなし/1:データあり/-1:エラー/-2:初期化されてない場合</param>
        /// <param name="echo">エコー</param>
        /// <param name="sweep_len">１走査のエコー配列数</param>
        /// <param name="scale">スケール(01 8Byte/02 16Byte/03 32Byte</param>
        /// <param name="range">エコーレンジ(1=250m,2=500m,3=750m・・・)</param>
        /// <param name="angle">エコー方位</param>
        /// <param name="heading">船首方位</param>
        /// <param name="hdg_flg">船首方位フラグ(0:有効/1:記録信号方位無し)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmGetEchoData(
            short radarNo,
            out short status,
            out S_UDPBUF echo,
            out short sweep_len,
            out short scale,
            out short range,
            out short angle,
            out short heading,
            out short hdg_flg);


        /// <summary>ホスト変更設定</summary>
        /// <param name="name">ホスト名</param>
        /// <remarks>２週目からのみ有効。
        /// </remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmChangeHost(byte[] name);

        /// <summary>ホスト設定取得</summary>
        /// <param name="name">ホスト名</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmGetHost(byte[] name);

        /// <summary>Arpa:Arpa情報記憶構造体指定ターゲット取得</summary>
        /// <param name="radarNo">レーダー台数指定(0 or 1)</param>
        /// <param name="tno">ターゲット番号(1～20)</param>
        /// <param name="arpa">(出)対象物(記憶構造体)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmaGetArpaInfo(
            int radarNo,
            int tno, ref ARPA arpa);

        /// <summary>Arpa:Arpa情報記憶構造体最新ターゲット取得</summary>
        /// <param name="radarNo">レーダー台数指定(0 or 1)</param>
        /// <param name="targetNo">(out)対象物</param>
        /// <param name="target">(out)ターゲット記憶構造体</param>
        /// <param name="receiveTick">受信時からの経過時間 200～:-2　無効 -1:無効 0～199:データ有効(tick値が大きい程データは古い)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmaGetNextArpaInfo(
                int radarNo, out int targetNo,
                ref ARPA target, out int receiveTick);

        /// <summary>Arpa:物標が追尾失敗の時に消去</summary>
        /// <param name="radarNo">レーダー台数指定(0 or 1)</param>
        /// <param name="targetNo">ターゲット番号(1～20)</param>
        /// <remarks>物標が追尾失敗の時に消去
        /// </remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmaDeleteArpaInfo(int radarNo, int targetNo);

        /// <summary>Target：ターゲット記憶構造体指定ターゲット取得</summary>
        /// <param name="radarNo">レーダー台数指定(0 or 1)</param>
        /// <param name="tno">ターゲット番号(1～20)</param>
        /// <param name="target">(out)ターゲット記憶構造体</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmaGetTargetInfo(
            int radarNo,
            int tno, ref TARGET target);


        /// <summary>Target　ターゲット記憶構造体取得順撃ちで情報取急</summary>
        /// <param name="radarNo">レーダー台数指定(0 or 1)</param>
        /// <param name="targetNo">(out)対象物</param>
        /// <param name="target">(out)ターゲット記憶構造体</param>
        /// <param name="receiveTick">受信時からの経過時間 200～:-2　無効 -1:無効 0～199:データ有効(tick値が大きい程データは古い)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmaGetNextTargetInfo(
                            int radarNo, out int targetNo,
                            ref TARGET target, out int receiveTick);

        /// <summary>Judge 指定ターゲットの位置情報取得</summary>
        /// <param name="radarNo">レーダー台数指定(0 or 1)</param>
        /// <param name="tno">ターゲット番号(1～20)</param>
        /// <param name="judge">(out)位置情報</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmaGetJudgeInfo(
            int radarNo,
            int tno, ref JUDGE judge);

        /// <summary>ANALYSE 情報構造体取得</summary>
        /// <param name="radarNo">レーダー台数指定(0 or 1)</param>
        /// <param name="tno">ターゲット番号(1～20)</param>
        /// <param name="analyse">(out)情報構造体</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmaGetAnalyseInfo(
            int radarNo,
            int tno, ref ANALYSE_DATA analyse);


        #endregion Dll-Import
        #region DLLーImportのメソッド

        /// <summary>通信状態取得</summary>
        /// <param name="status">通信状態</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmGetConnection(out short status);

        /// <summary>通信状態取得</summary>
        /// <param name="status">2進コード読み込み</param>
        /// <returns>0:なし
        /// 1:レーダー(0):通信確立、なし(1):ECDIS/レーダーマネージャ(受信中)
        /// 2:レーダー(1):通信確立、2:ECDIS/レーダーマネージャ(送信中)
        /// 3:レーダー(0):通信確立3:ECDIS/レーダーマネージャ(双方向)
        /// 4:レーダー(1):通信確立												 1～8ビットレンジ番号
        /// 5:レーダー(0):通信確立、ECDIS/レーダーマネージャ(受信中)）</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmGetConnectionEx(out short status,
            int radarNumber);

        /// <summary>接続ホスト総数取得</summary>
        /// <param name="cnt">接続ホスト総数</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmGetSensorHostCount(out short cnt);

        /// <summary>ホスト名取得</summary>
        /// <param name="no">ホスト番号</param>
        /// <param name="name">ホスト名</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmGetSensorHostName(short no,
            byte[] name);


        /// <summary>生存フラグ取得</summary>
        /// <param name="num">検出数(検出数)</param>
        /// <param name="aliveTbl">レーダアンテナNo/レーダデバイスの認識テー(要素配列数256)ブル</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmGetAliveFlag(out int num,
            uint[] aliveTbl);

        /// <summary>距離方向高分解能で送られるエコーを距離方向で補間</summary>
        /// <param name="status">OFF:non ON:distance only(client/send only)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmSetEchoInterpolationFunc(
            short status);

        /// <summary>アンテナ１回転を３２０本とする</summary>
        /// <param name="status">ON:0(enable)/OFF:1以外:excess 64(client/send only)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmSetEchoSweepTotal(short status);

        /// <summary>交信エコー信号（低レベル信号）を処理</summary>
        /// <param name="status">
        /// ON:0(enable)/OFF:1以下:low level handling (client/send only)
        /// </param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmSetLowLevelEcho(short status);

        /// <summary>次回レーダー描画時間を取る</summary>
        /// <param name="index">(in)レーダー番号(1 or 0)</param>
        /// <param name="source">分解能(0:High 1:Low; 2:TT)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmSetRadarSource(int index,
            byte[] source, int rangeNo);

        /// <summary>次回レーダー描画時間を取る</summary>
        /// <param name="index">
        /// (in)レーダー番号(1 or 0)
        /// ???SETと名称が統一されていないように見えるが、レーダドロー時間を取得する。
        /// </param>
        /// <param name="source">取得したレーダドロー時間</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmGetRadarSource(int index,
            byte[] source, out int rangeNo);

        /// <summary>フリー名称によるFPGAレジスタへ直接コマンド送起関数</summary>
        /// <param name="radarNo">レーダ番号</param>
        /// <param name="id">フリー名称</param>
        /// <param name="text">FPGAレジスタへデータ</param>
        [DllImport("radar.dll")]
        public static extern ReturnValue RmcSetFreeCommand(int radarNo,
            string id,
            string text);

        /// <summary>2003/12/11設定リターン値更正</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">ステータス(内部/相対;//デファイン値[Intrrrニッ真
        /// </param>
        /// <param name="dir">方位(freeup/head up/north up)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetDispMode(
                    int radarNo, ushort status,
                    ushort dir);

        /// <summary>（コマンド実行）</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="range">レンジ(0-21)(2.0.5以上　0-17)</param>
        /// <param name="unit">単位(0 or 1)0:nm 1:km に設定。</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetRange(
            int radarNo, short range,
            ushort unit);

        /// <summary>ゲイン調整の(コマンド実行)は load 直後 kind を</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">ステータス(1は自動に設定)</param>
        /// <param name="manualData">手動時(コマンド設定値)0-100</param>
        /// <param name="autoData">自動時(コマンド設定値)0-100</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetGAIN(int radarNo,
            ushort status,
            ushort manualData, ushort autoData);


        /// <summary>カスタムピクチャのゲインを設定します</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="pictureNo">ピクチャ番号(0-11)</param>
        /// <param name="status">ステータス(1:自動)</param>
        /// <param name="manualData">手動時(0-100)</param>
        /// <param name="autoData">自動時(0-100)</param>
        /// <remarks>ゲイン調整の(*)は load 直後 kind をあてている
        /// </remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetCustomGAIN(int radarNo,
            int pictureNo,
            ushort status, ushort manualData, ushort autoData);


        /// <summary>GAンノイズの設定を行います.</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">ステータス(1:自動)</param>
        /// <param name="manualData">手動時(0-100)</param>
        /// <param name="autoData">自動時(0-100)</param>
        /// <param name="auto_kind">自動時(0:original、1:変化点,2以上original)</param>
        /// <remarks>ゲイン調整の(*)は 自動時の設定値</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetACSEA(int radarNo, ushort status,
            ushort manualData,
            ushort autoData, ushort auto_kind);


        /// <summary>SEAカスタムピクチャの設定を行う</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="pictureNo">ピクチャ番号(0-11)</param>
        /// <param name="status">ステータス(1:自動)</param>
        /// <param name="manualData">手動時(0-100)</param>
        /// <param name="autoData">自動時(0-100)</param>
        /// <param name="auto_kind">自動時(0:original、1:変化点,2以上original)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetCustomACSEA(int radarNo,
            int pictureNo,
            ushort status, ushort manualData,
            ushort autoData, ushort auto_kind);

        /// <summary>レーダー処理アナログゲイン ＲＡＩＮの設定を行う</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">ステータス(1:自動)</param>
        /// <param name="manualData">手動時(0-100)</param>
        /// <param name="autoData">自動時(0-100)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetACRAIN(int radarNo,
            ushort status, ushort manualData,
            ushort autoData);


        /// <summary>カスタムピクチャＲＡＩＮの設定を行う</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="pictureNo">ピクチャ番号(0-11)</param>
        /// <param name="status">ステータス(1:自動)</param>
        /// <param name="manualData">手動時(0-100)</param>
        /// <param name="autoData">自動時(0-100)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetCustomACRAIN(int radarNo,
            int pictureNo,
            ushort status, ushort manualData, ushort autoData);


        /// <summary>画像調整関数ファンクションを設定し直します</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="imageNo">No.</param>
        /// <param name="data">ファンクションデータ</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetCustomPictureAll(int radarNo,
            int imageNo,
            ref FunctionData data);

        /// <summary>カスタムピクチャ関数ファンクションを設定します</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="imageNo">No.</param>
        /// <param name="funcNo">ファンクションNo.</param>
        /// <param name="data">ファンクションData</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetCustomPicture(int radarNo,
            int imageNo,
            int funcNo, short data);

        /// <summary>パルス幅設定</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="pulse">パルス幅(パルス幅のナンバー(0-6)  7:自動)/set only 2.4.3 add default:auto</param>
        /// <param name="range">レンジ(対象レンジナンバー)0-17</param>
        /// <param name="unit">単位(RANGEの単位)</param>
        /// <param name="imageNo">対象画像番号</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetPulseWidth(
            int radarNo, short pulse,
            short range, ushort unit,
            int imageNo);

        /// <summary>sTANDBY　送正/待機設定</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">送信ステータス(待機:1,送信:0 ===>set STAND BY)</param>
        /// <param name="wman">見張りステータス(見張り:1,off:0)</param>
        /// <param name="w_send">見張り送信時間(0-99秒)送信時間</param>
        /// <param name="w_stop">見張り待機時間(0-99秒)待機時間</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetTxStby(int radarNo,
            ushort status,
            ushort wman, uint w_send, uint w_stop);

        /// <summary>アクイジションしている物標に*表示</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="x">ＸＹ座標で指示した時のＸ座標位置</param>
        /// <param name="y">ＸＹ座標で指示した時のＹ座標位置</param>
        /// <param name="number">新捕捉した物標位置、物標番号:0-19/-1:エラー</param>
        /// <remarks>Arpa捕捉目標表示＋目標母捉番号設定、get
        /// このメソッドに先立ち
        /// ＡｒｐａＭＯＤＥ＞１
        /// ＡｑｕｉｉＴＡＲＧＥＴＩｄ＞１
        /// に設定する必要あり。
        /// </remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaSelectTarget(int radarNo,
            int x,
            int y,
            int number);

        /// <summary>任意アクイジションの「＊」表示フラグ</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="x">ＸＹ座標で指示した時のＸ座標位置</param>
        /// <param name="y">ＸＹ座標で指示した時のＹ座標位置27</param>
        /// <param name="mode">モード(0:手動捕捉 1:自動捕捉)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaAcquireTarget(int radarNo,
            int x,
            int y,
            int mode);

        /// <summary>任意キャンセル</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="x">ＸＹ座標で指示した時のＸ座標位置</param>
        /// <param name="y">ＸＹ座標で指示した時のＹ座標位置</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaCancelTarget(int radarNo,
            int x, int y);

        /// <summary>ＡｒｐａＤＩＳＰＬＡＹ　モード</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">
        /// 表示ステータス(0:on,off,!0:自動追尾目標表示ON/1:自動追尾目標表示OFF)
        /// </param>
        /// <param name="mode">
        /// モード・時間表示
        /// (0:ベクトル表示、1:数量入力＆モード表示(2:マニュアル捕捉ターゲット(認識表示))
        /// </param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaDispMode(int radarNo,
            ushort status,
            ushort mode,
            ushort vector, ushort autop,
            ushort manualp,
            ushort trackingBase);

        /// <summary>ANTENNA_TYPE/*　アンテナタイプ</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="type">アンテナ型式(0:36'W　1:32'W  2:36'X　3:54'X 4:36'CB 5:12'X)</param>
        /// <param name="pos">アンテナ位置(0:ヘッド 1:マスト)</param>
        /// <param name="output">アンテナタッチ出力(0:低 1:高)</param>
        /// <param name="length">ケーブル長(1:27ｍ 2:30m 3:40m 4:50m 5:60m 6;80m 7:100m 8:120m)</param>
        /// <param name="updown">ケーブル設置方向(0:アンテナ-->人マシン 1:上記の逆)</param>
        /// <param name="atype">アンテナセンサー</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetAntennaType(int radarNo,
            ushort type,
            ushort pos, ushort output,
            ushort length,
            ushort updown,
            ushort atype);


        /// <summary>キーコマンド</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="command">送りキーの英字データ</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetKeyCommand(int radarNo,
            byte[] command);


        /// <summary>ガードゾーンステータス</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="count">ステータス処理時(0=捕捉ゾーンステータス0・1に送る、1=モニタ)ゾーンステータス0・1を取る</param>
        /// <param name="status0">自動消失</param>
        /// <param name="status1">捕捉ゾーン監視生成ＯＦＦ</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetGuardStatus(int radarNo,
            ushort count,
            ushort status0,
            ushort status1);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="number">捕捉ゾーン0(0) or 捕捉ゾーン1(1)</param>
        /// <param name="x">ＸＹ上の座標で指示した時のＸ座標位置</param>
        /// <param name="y">ＸＹ上の座標で指示した時のＹ座標位置</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetGuardArea(int radarNo,
            int number, int x,
            int y);

        /// <summary>アラーム確認</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetLostAck(int radarNo);


        /// <summary>ＡｒｐａＶＥＣＴＯＲＰＬＹの標記及び時間モード設定</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">ベクトルモード(0=相対 1=真)</param>
        /// <param name="time">ベクトル時間(6秒、12秒、15秒、30秒、1、2(分)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaVector(int radarNo,
            ushort mode,
            ushort time);


        /// <summary>ＡＲＰＡ＿ＣＰＡ＿ＴＣＰＡ設定</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="sw">表示スイッチ(0:表示しない 1:表示する)</param>
        /// <param name="cpa">最接近距離(0.1~99.9)(0.1~30.0)</param>
        /// <param name="tcpa">最接近時間(0:　1:)</param>
        /// <param name="d_cpa">許容接近距離</param>
        /// <param name="d_tcpa">許容接近時間</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaCpaTcpa(int radarNo,
            ushort sw, ushort cpa,
            ushort tcpa,
            int d_cpa,
            int d_tcpa);

        /// <summary>TUNE 情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">調整ステータス(自動」0 手動「1</param>
        /// <param name="tune">自動」0 手動「1</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetTune(int radarNo,
            ushort status,
            ushort tune);


        /// <summary>TUNE INDICATOR 情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="tune_volt">レーダ本体から送られてきたデータ</param>
        /// <param name="errFlag">
        /// レーダセット本体初期化状態(0:ボーの状態　1:初期化中状態)
        /// エラーステータス(1:初期化中状態　2:チューン調整失敗状態)
        /// </param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetTuneIndicator(int radarNo,
            ushort tune_volt,
            ushort errFlag);


        /// <summary>不感域設定ステータス（スイッチ）</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="s_dir0">不感域の幅を設定（右回りに始点と終点を角度[deg]で設定していく）</param>
        /// <param name="s_dir1">不感域の幅を設定（右回りに始点と終点を角度[deg]で設定していく）</param>
        /// <param name="sector0">不感域指定ステータス（スイッチ）</param>
        /// <param name="sector1">不感域指定ステータス（スイッチ）</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetBlindSector(int radarNo,
            ushort status,
            ushort s_dir0,
            ushort s_dir1, ushort sector0,
            ushort sector1);

        /// <summary>レーダー本体の画面上の映像位置の調整</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitorNo">モニタ番号(-edit reading数)</param>
        /// <param name="top">映像位置上下</param>
        /// <param name="left">映像位置左右</param>
        /// <remarks>(in edit reading ok)</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetRadarPosition(int radarNo,
            int monitorNo,
            ushort top, ushort left);


        /// <summary>Arpa目標の消去要求(全消去）</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaTargetAllClear(int radarNo);


        /// <summary>強度自動調整</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">0:自動調整開始・終了　１：回転</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetTuneAdjust(int radarNo,
            ushort status);


        /// <param name="radarNo">(1 or 0)</param>
        /// <param name="targetNo">消去した物標(対象ナンバー[ターゲットナンバー])</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaCancelTargetId(int radarNo,
            int targetNo);


        /// <summary>演算に使う基準点の設定、対地と対水の自動切替切替</summary>
        /// <param name="radarNo">設定レーダ番号(0 or 1)</param>
        /// <param name="ref_point">基準点(ARP 1、EP 2、)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetReferencePoint(int radarNo,
            ushort ref_point);


        /// <summary>IMO規定に対応するアラームの発生をオン・オフする</summary>
        /// <param name="radarNo">(1 or 0)</param>
        /// <param name="status">オフ（０）・オン（１）</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetAlarmStatus(int radarNo,
            ushort status);


        /// <summary>ＳＥＬＥＣＴＱＶ　探知エリア表示</summary>
        /// <param name="radarNo">(1 or 0)</param>
        /// <param name="sw">スイッチ状態(0:クリア 1:登録処理)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetSelectQVDisplay(int radarNo,
            ushort sw);


        /// <summary>ＡＴＴ関連</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitorNo">モニタ番号(-editreading数)</param>
        /// <param name="status">方式(０：自動 １：手動）</param>
        /// <param name="manual">
        /// 手動時データ(２．２．６以上は範囲が変更になります)2.0.5=手動時 データ(-20～20) 2.2.5以前=０～５９
        /// </param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetATT(int radarNo,
            int monitorNo,
            ushort status, short manual);


        /// <summary>船首方位誤差調整</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitorNo">モニタ番号(-editreading数)</param>
        /// <param name="dir">船首方位調整(+359-0-+1(deg))</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetHeadingAdjust(int radarNo,
            int monitorNo,
            ushort dir);

        /// <summary>同期調整</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitorNo">モニタ番号(-editreading数)</param>
        /// <param name="data">調整値(-50-0-+50)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetTimingAdjust(int radarNo,
            int monitorNo,
            ushort data);


        /// <summary>ＭＢＳ+パルス幅調整関連</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mbs">MBS（-5～+5）</param>
        /// <param name="pulse">パルス(-4～+4)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetMBSAdjust(int radarNo,
            ushort mbs, short pulse);

        /// <summary>高さ関連調整</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitorNo">モニタ番号(-1:editreading数)</param>
        /// <param name="height">船の船底からスキャナの水平面までの高さ单位(0～100)1</param>
        /// <param name="height2">単位 0.1lm 視認方向高分解</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetAntennaHeight(int radarNo,
            int monitorNo, ushort height, ushort height2);


        /// <summary>近辺STC曲線のシュミレーションを行う</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="curve">matched 信号の差が２つの物標の距離と並行方向し、</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetNearSTC(int radarNo,
            ushort curve);

        /// <summary>中辺STC曲線のシュミレーションを行う</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="curve">matched ⇒信号の差を２つ目標的距離と並行方向し方向対象物判別機能を呈する</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetMiddleSTC(int radarNo,
            ushort curve);


        /// <summary>遠辺STC曲線のシュミレーションを行う</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="curve">近辺STC曲線関を適用するまでの時間調整（鈍さ調整）</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetFarSTC(int radarNo,
            ushort curve);


        /// <summary>リング及びスピーク・ノイズ抑制レベル</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="data">調整値(0-20-63)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetRingSuppression(int radarNo,
            ushort data);


        /// <summary>アンテナ回転数調整</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="speed">回転数設定(0:低速 1:高速)</param>
        /// <remarks>2.2.1以前は0クリアして0を入れるが2.2.4以降は0クリアをしないで0を入れてもよい</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetAntennaRevolution(int radarNo,
            ushort speed);


        /// <summary>アンテナスキャンサーキットON、OFF、低速(０)・高速(1)用</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="sw">アンテナスイッチ</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetAntennaSwitch(int radarNo, ushort sw);


        /// <summary>レーダー本体の送正ステーション停止</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">送正ステーション(０:STANDBY 1:TEST_SIGNAL</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetStoppedTx(int radarNo,
            ushort status);



        /// <summary>モニタの選択を行う</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitor">モニター番号(-1:editreading数)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetMonitorSelect(int radarNo,
            int monitor);


        /// <summary>アンテナＮｏの選択を行う</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="ant">アンテナ番号(1 or 2)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetAntennaNo(int radarNo,
            ushort ant);


        /// <summary>通電時間を取得する</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="time">時間取得</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetOnTime(int radarNo, uint time);


        /// <summary>送信時間を設定する</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetTxTime(int radarNo, uint time);


        /// <summary>高感度増幅度</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="gain">増幅度(0-100)</param>
        /// <param name="position">ポジション調整値(-29,0,+29)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetPmAdjust(int radarNo, ushort gain,
            int position);


        /// <summary>デモエコー（自己診断用の擬似映像）について</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="select">モード(0:OFF 1:デモエコー 2:近辺物標シュミレーション 3:OFF</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetDemoEcho(int radarNo,
            ushort select);


        /// <summary>ジャイロなし電子方位線ＥＢＩ</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="select">(0:表示　1　非表示)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetEavWithoutGyro(int radarNo,
            ushort select);

        /// <summary>オーバーレイ関連</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">0:オン　1:オフ</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetOverlayMode(int radarNo,
            ushort status);


        /// <summary>２エコーリジェクト</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSet2ndEchoReject(int radarNo,
            ushort select);


        /// <summary>PM結果</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="select">オフ(0) オン(１)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetPM(int radarNo, ushort select);

        /// <summary>SART 結果</summary>
        /// <param name="radarNo">(1 or 0)</param>
        /// <param name="select">SART モード(0:OFF 1:9GHz 2:3G 3:OFF</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetSART(int radarNo, ushort select);

        /// <summary>バージョン番号</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="app">アプリケーション</param>
        /// <param name="start">スタータ</param>
        /// <param name="boot">ブート</param>
        /// <param name="fpga">FPGA</param>
        /// <param name="napp">新アプリ</param>
        /// <param name="nstart">新スタータ</param>
        /// <param name="nboot">新ブート</param>
        /// <returns>6文字 + NULL</returns>
        /// <remarks>[out] 2008.12.18:RFC Ver 文字列取得追加</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetVersionNo(int radarNo,
            byte[] app,
            byte[] start,
            byte[] boot,
            byte[] fpga,
            byte[] napp,
            byte[] nstart,
            byte[] nboot);

        /// <summary>GUARD ZONE関係 ZONE ALARM</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="zoneNo">ゾーン番号(0 or 1)</param>
        /// <param name="zone_stab">設定モード(0:Fun 1:Polygon)</param>
        /// <param name="polygon">ポリゴンモード(0:表示 1:捕捉設定中)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetGuardMode(int radarNo,
            int zoneNo,
            ushort zone_stab,
            ushort polygon);

        /// <summary>ガードゾーンの設定をファンモードで行います</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="zoneNo">ガードゾーン番号</param>
        /// <param name="startDist">スタート距離</param>
        /// <param name="startDir">スタート方位</param>
        /// <param name="endDist">エンド距離</param>
        /// <param name="endDir">エンド方位</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetGuardFan(int radarNo,
            int zoneNo,
            int startDist,
            int startDir, int endDist,
            int endDir);

        /// <summary>ガードゾーンの設定をポリゴンモードで行います</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="zoneNo">ガードゾーン番号</param>
        /// <param name="total">ゾーン設定数(max:20)</param>
        /// <param name="dist">点getの距離</param>
        /// <param name="dir">点getの方位</param>
        /// <param name="lat">点getの緯度</param>
        /// <param name="lon">点getng経度</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetGuardPolygon(int radarNo,
            int zoneNo,
            ushort total, int[] dist,
            int[] dir, int[] lat,
            int[] lon);

        /// <summary>ジャイロなしＡＲＰＡ</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="select">ジャイロなし演算モード(0:計算しない　１:演算する)は</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaWithoutGyro(int radarNo,
            ushort select);

        /// <summary>本船速度選択</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">本船速度モード(0:船位置計算から取得した速度で演算)は</param>
        /// <param name="speed">ＧＰＳから取得した速度で演算は(単位：ノット)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetSpeedSelect(int radarNo,
            ushort mode,
            ushort speed);

        /// <summary>本船用速力入力</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">自動(0)/手動(1)</param>
        /// <param name="set">流向(0-359、比較入力) input2.1.1</param>
        /// <param name="drift">流速(ﾉｯﾄ)(0-99、手動入力)</param>
        /// <remarks>*入力（本船用流向流速設定）</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetDrift(int radarNo,
            ushort mode,
            ushort set,
            ushort drift);


        /// <summary>電子方位線EH@動的情報</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">方位モード(入力しない場所航取得180度変換なしor180度方位の180を加算 input2.1.1)</param>
        /// <param name="heading">船首方位入力input2.1.1</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetHeading(int radarNo,
            ushort mode,
            ushort heading);

        /// <summary>手動モード時の変更速度調整のみ設定可</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">変更モード(自動(0)/手動(1)入力時)</param>
        /// <param name="speed">本船速力＊0.01m/s）</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetSpeed(int radarNo,
            ushort mode,
            ushort speed);

        /// <summary>ＧＣ－１０調整</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="heading">[度]</param>
        /// <remarks>(ジャイロコンパスの設置場所の船首方）</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetGC10(int radarNo, ushort heading);


        /// <summary>レーダ性能試験値取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <returns>2008.1.28追加定義</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaTest(int radarNo);

        /// <summary>キャンセルステータス</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="targetNo">削除した物標の対象物</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaCancelStatus(int radarNo,
            int targetNo);

        /// <summary>ＡＲＰＡ初期設定</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="data">設定値(0)/CCIR(1)/外国用(2))</param>
        /// <returns>0:電子レーダ 4:電子レーダCDL 5:電子レーダGND</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaPreset(int radarNo,
            int dataNo,
            ushort data);

        /// <summary>次走査エコー処理</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetNextEcho(int radarNo);


        /// <summary>航跡拖引</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">航跡線スイッチ(0:on 1:off)</param>
        /// <param name="grad">輝度0-15</param>
        /// <param name="narrow">航跡線の引き方(0:end 1:narrow)</param>
        /// <param name="level">ノイズリジェクト(0:off 1:on)</param>
        /// <param name="range">航路線の残存量(＊10界)(2.2.3対応用追加level)</param>
        /// <param name="copy">予備（要求信）</param>
        /// <param name="os">上書き設定（＊１０ｍｉｎ)</param>
        /// <param name="time">航跡エリア表示(0:on 1:off)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetTrailMode(int radarNo,
            ushort mode,
            ushort grad, ushort narrow,
            ushort level,
            ushort range, ushort copy,
            ushort os, ushort time);


        /// <summary>航跡をクリアして輝度｜見込揃え表示整をします</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetTrailClear(int radarNo);


        /// <summary>キャンセルターゲット番号</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="targetNo">対象物(20個)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaCancelTargetNo(int radarNo,
            int targetNo);

        /// <summary>本船位置入力</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="x">座標Ｘ値</param>
        /// <param name="y">座標Ｙ値</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetSweepPosition(int radarNo, int x,
            int y);


        /// <summary>fuga トリガレポートに変更</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="x">Ｘ座標値</param>
        /// <param name="y">Ｙ座標値</param>
        /// <param name="targetNo">表示Id番号【20～99】</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaAcquireTargetDisplayId(
            int radarNo,
            int x,
            int y,
            int targetNo);


        /// <summary>トリガ@効果的報表示ＩＤによる対象物処理（任意キャンセル</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="targetNo">表示ＩＤによる対象物ナンバー【20～99】</param>
        /// <returns>0～99:正常 -1:区別がエラー。そのキャンセルターゲット表示ＩＤに相当する物標は存在しない。</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaCancelTargetDisplayId(
            int radarNo,
            int targetNo);


        /// <summary>ＧＰＳアンテナ位置</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="antennaNo">アンテナ番号(-1:edit reading validの場合)</param>
        /// <param name="bow">(船首からの離隔距離)(0-100[m])</param>
        /// <param name="port">(船首からの離隔距離)(0-100[m])</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetGpsAntennaPosition(int radarNo,
            int antennaNo,
            ushort bow, ushort port);


        /// <summary>電信首尾位置</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="bow">(船首からの離隔距離)(0-100[m])</param>
        /// <param name="port">(船首からの離隔距離)(0-100[m])</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetConningPosition(int radarNo,
            ushort bow,
            ushort port);


        /// <summary>アンテナ切替</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="ant_no">アンテナ番号(1 or 2)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetSelectAntenna(int radarNo,
            ushort ant_no);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetWakeupCount(int radarNo,
            ushort count);

        /// <summary>船体寸法</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="length">船体長(0-1200[m])</param>
        /// <param name="width">船体幅(0-200[m])</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetShipInfo(int radarNo,
            ushort length,
            ushort width);


        /// <summary>AISアラーム動作</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">設定値(false:OFF　true:ON)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetAisAlarm(int radarNo, ushort status);


        /// <summary>ARPA/GHAアラーム動作</summary>
        /// <param name="status">設定値(false:OFF　true:ON)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaAlarm(int radarNo,
            ushort status);


        /// <summary>任意出力設定</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="ch">CH1 or CH2</param>
        /// <param name="code">0:出力無し、-1:送信中アラーム、-2:電源電圧アラーム、-3:サイドローブ+video又はサイドローブ+AC保安装置異常</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetSelectAlarmOut(int radarNo,
            ushort ch,
            ushort code, ushort sw);


        /// <summary>アラーム出力設定、アラーム確認解除</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetAlarmAck(int radarNo);


        /// <summary>取得CRT情報（映像、データ出力設定）</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="crt">設定値(0=旧映像,1=ビデオ,2=データ</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetSelectCrt(int radarNo,
            ushort crt);


        /// <summary>アラーム出力極性設定</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="channel">アラーム・Chナンバー</param>
        /// <param name="sw">設定値(0 = オフ、1 = オン)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetSelectAlarmPolarity(int radarNo,
            int channel, ushort sw);


        /// <summary>RCU画像合併情報用、2008.1.29追都</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">0:on 1:off</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetCombineStatus(int radarNo,
            ushort status);


        /// <summary>方位選択</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="sw">船首方位選択(信号:0/ジャイロコン:1</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetHeadingSource(int radarNo,
            ushort sw);


        /// <summary>ネットマスタ１(MI_RACON外部アラーム管理モード)</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="sw">0:on 1:off</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetNetworkPriority(int radarNo,
            ushort sw);

        /// <summary>ＲＣＵの管理コマンド受信時送受すべてに対して処理結果を出す</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="menu_no">メニュー番号</param>
        /// <param name="sw">スイッチ(0:OFF 1:ON)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetMenuSet(int radarNo,
            ushort menu_no,
            ushort sw);

        /// <summary>INO2エコーリジェクト</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="sw">0:off 1:on</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetImoEchoSwitch(int radarNo,
            ushort sw);


        /// <summary>外部アラーム通知</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="sw">0:off 1:on</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetExtAlarmAck(int radarNo,
            ushort sw);

        /// <summary>外@ステータス通知</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="sw">外部アラーム確認時の0:off 1:on</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetSelectTtmOut(int radarNo,
            ushort sw);

        /// <summary>
        /// Setter paired with RmcGetArpaMaxRange. It appears to correspond to
        /// RadarCommandID.ArpaMaxRange (92).
        /// </summary>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaMaxRange(int radarNo,
            ushort maxRange);


        /// <summary>
        /// Setter paired with RmcGetArpaEchoLevel. It appears to correspond to
        /// RadarCommandID.EchoLevel (93).
        /// </summary>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaEchoLevel(int radarNo,
            ushort level);


        /// <returns>全目標消去(2008.1.28追加定義)</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaAllClear(int radarNo);


        /// <param name="size">0:500\ 1:2000、"GC"対応陸Size0:1000/1:2000/2:500</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaLandSize(int radarNo,
            ushort size);


        /// <param name="kind">切替時 0;1以上:main or sub、2, １:EAV or GUARD</param>
        /// <returns>ARPA aNTENna(2008.1.28追加定義)</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaAntenna(int radarNo,
            ushort kind);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <remarks>0:迅速 1:中位 2:正確</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaAcqCorre(int radarNo,
            ushort scan);


        /// <param name="weed">trial的Nは少目標(disp:3)/多目標(disp:15)、"GC"対応off:0/3:1/7:2/15:3</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaWeed(int radarNo, ushort weed);


        /// <param name="size">増加減させる事にて演算結果の安定度を調整gateSize</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaGateSize(int radarNo,
            ushort size);


        /// <param name="res">250</param>
        /// <returns>2008.1.28辸加</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaFilterRespons(int radarNo,
            ushort res);


        /// <returns>航行物標の消失カウントを設定(2008.1.28追加完義)</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaLostCount(int radarNo,
            ushort count);


        /// <param name="speed">ターゲットの速度が追尾の最大の最小値に達する前baにロスとなるように設定（ノット値）</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaMaxSpeed(int radarNo, ushort speed);


        /// <param name="count">0:エコーの方向が揺らいでいる場合に、いくつ前のエコーを基準とするかを設定</param>
        /// <remarks>1:あらかじめ設定してある演算式（多項式）を使うか、簡易法（相対移動距離法）を使うかを設定0:直線と仮定する簡易法1:積分式演算
        /// </remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaTimeVector(int radarNo,
            ushort mode,
            ushort count);

        /// <summary>バージョン番号取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="version">バージョン文字列</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetRfcVersionNo(int radarNo,
            byte[] version);

        /// <summary>2003.10.7追加</summary>
        /// <param name="status">ロストフィルタ距離ステータス</param>
        /// <param name="rangeNM">ロストフィルタ距離ステータスnm</param>
        /// <param name="range">ロストフィルタ距離ステータスkm</param>
        /// <remarks>判定距離設定(2008.1.28追加定義)</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaLostFilterRange(int radarNo,
            ushort status,
            int rangeNM, int range);


        /// <summary>判定スピード設定(2008.1.28追加定義)</summary>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaLostFilterSpeed(int radarNo,
            ushort status,
            int speed);

        /// <summary>カスタムメモリ情報取得用、RMC_LOST_FILTER_MODE追加による BC_NAV_GYROLESS_ARPA IDの変更IF</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetCustomMemory(int radarNo,
            ushort action);


        /// <summary>displayUnitInfo</summary>
        /// <returns>2008.2.5追加</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetDisplayUnitInformation(
            int radarNo,
            ushort antennaNo,
            ushort master, byte[] hostname);


        /// <summary>表示映像の精度等を設定使用モード(RMC_LOST_FILTER_MODE追加を RMC_SPEED_SELECTの追加id変更)</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">(精度優先0/スピード優先1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaLostFilterMode(int radarNo,
            ushort mode);

        /// <summary>画像補正</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetImageCor(int radarNo, ushort dummy);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="sub">?</param>
        /// <param name="parm2">予備領域n</param>
        /// <param name="parm3">予備領域2</param>
        /// <param name="parm4">予備領域3</param>
        /// <returns>予備領域1</returns>
        /// <remarks>(送受領域<--RCUの自己診断モードコマンド対応ファンクション)</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetNN3Command(int radarNo, int sub,
            uint parm1,
            ushort parm2, ushort parm3,
            ushort parm4);


        /// <summary>予備領域</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">AA用確認スイッチ(2.2。2追加)</param>
        /// <param name="memory">カスタムメモリ使用スイッチ(2.2。2追加))</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetMemory(int radarNo,
            ushort status,
            ushort memory);


        /// <summary>客星比較設定</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">(0:on 1:off 表示色の意味はエコー色とスタート同じ)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetEquipComp(int radarNo,
            ushort status);

        /// <summary>パルス幅取得(総合状態)</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="min">0～6</param>
        /// <param name="max">0～6</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetPulseRange(int radarNo,
            ushort min,
            ushort max);

        /// <summary>マグネトロン関連</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="magne">セット要求診断スタート0/診断結果読込み1/普通のコマンド2</param>
        /// <param name="status">診断ステータス(0:ノートテレビ 1:健康確認判定報６元 2:非常電源</param>
        /// <param name="result">判断結果(0:検出中 1:ＯＫ 2:ＮＧ)以外アクセスなし</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetMagnetron(int radarNo,
            ushort magne,
            ushort status,
            ushort result);


        /// <summary>インジケータからのデータ</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="ind">(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetMagnetronInd(int radarNo,
            ushort ind);

        /// <param name="range">0:pulse1 1:pulse1 "GC"</param>
        /// <param name="size">Achygett要使用されないEchoSizeアクイジションと  MANUAL　ACQ　logic　でのみ使用区分として使われるかも</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaDetect(int radarNo,
            ushort range,
            ushort level,
            ushort size);


        /// <param name="landsize">0:500	1:1000	"GC"対応    入力と地面表示設定する 2:2000    　表示のみ</param>
        /// <param name="correl">0:優先 1:重み付け 2:高速</param>
        /// <param name="cancel">航行物標の消失には、消失カウントを判定に使用する。また、ターゲットの速度が減少して`来る`方</param>
        /// <param name="gate">増加減させる事にて演算結果の安定度を調整航行物標の消失には、消失距離を判定に使用</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaCatch(int radarNo,
            ushort landsize,
            ushort correl, ushort cancel,
            ushort gate);


        /// <param name="gate">1:小さい(重要演算値:ノイズ物標も含めて捜査する場合の偶数のみ) 2:標準 3:大きい(重要演算値:ノイズが多い時の偶数のみ）</param>
        /// <param name="filter">追尾不能ターゲットが発見された場合の処理を設定</param>
        /// <param name="lost">0:正確 1:高速 "GC"対応0:正確1:高速</param>
        /// <param name="speed">0:多項式と相対移動距離法から単定 1:簡易法（相対移動距離法） 2:追跡物標の獲得指示において、対象物移動距離法） 2:追跡物標の獲得指示において、対象物</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetArpaPursuit(int radarNo,
            ushort gate,
            ushort filter,
            ushort lost, ushort speed,
            ushort mode, ushort unit,
            ushort data);

        /// <summary>2008.2.10追加（ビデオ調整）</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">マニュアル[0]/auto[1]</param>
        /// <returns>信号強さ値（マニュアル[0～100]、out[ｍは1以上if:設定値0以外の時])</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcSetVideoLevel(int radarNo,
            ushort status,
            ushort data);

        /// <summary>表示モード情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">表示ステータス</param>
        /// <param name="dir">方位(freeup/head up/north up)</param>
        /// <remarks>画像モード設定(2008.2.10追加)</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetDispMode(int radarNo,
            out ushort status,
            out ushort dir);

        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="range">レンジ(0～21)</param>
        /// <param name="unit">単位 0:nm 1:km</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetRange(int radarNo, out short range,
            out ushort unit);

        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">GAIN方式（0:AUTO1, 1:AUTO2, 2:MAN）</param>
        /// <param name="manualData">GAIN手動時の値</param>
        /// <param name="autoData">GAIN自動時の値</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetGAIN(int radarNo,
            out ushort status,
            out ushort manualData, out ushort autoData);

        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="pictureNo">起動画番号(0～11の全色)(change時)</param>
        /// <param name="status">ステータス(1:自動)</param>
        /// <param name="manualData">手動時(0-100)</param>
        /// <param name="autoData">自動時(0-100)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetCustomGAIN(int radarNo,
            ref int pictureNo,
            out ushort status,
            out ushort manualData,
            out ushort autoData);


        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">ステータス(1:自動)</param>
        /// <param name="manualData">手動時(0-100)</param>
        /// <param name="autoData">自動時(0-100)</param>
        /// <param name="autoKind">自動時(0:original、1:変化点)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetACSEA(int radarNo,
            out ushort status,
            out ushort manualData,
            out ushort autoData,
            out ushort autoKind);


        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="pictureNo">起動画番号(0～11の全色)(change時)</param>
        /// <param name="status">ステータス(1:自動)</param>
        /// <param name="manualData">手動時(0-100:測色)</param>
        /// <param name="autoData">自動時(0-100:測色)</param>
        /// <param name="autoKind">自動時(0:original、1:変化点,2以上original)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetCustomACSEA(int radarNo,
            ref int pictureNo,
            out ushort status,
            out ushort manualData,
            out ushort autoData,
            out ushort autoKind);


        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">ステータス(1:自動)</param>
        /// <param name="manualData">手動時(0-100)</param>
        /// <param name="autoData">自動時(0-100)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetACRAIN(int radarNo,
            out ushort status,
            out ushort manualData,
            out ushort autoData);


        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="pictureNo">起動画番号(0～11の全色)(change時)</param>
        /// <param name="status">ステータス(1:自動)</param>
        /// <param name="manualData">手動時(0-100:測色)</param>
        /// <param name="autoData">自動時(0-100:測色)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetCustomACRAIN(int radarNo,
            ref int pictureNo,
            out ushort status,
            out ushort manualData,
            out ushort autoData);


        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="imageNo">画像NO.</param>
        /// <param name="data">画像調整関数ファンクション</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetCustomPictureAll(int radarNo,
            ref int imageNo,
            ref FunctionData data);


        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="imageNo">画像NO.</param>
        /// <param name="funcNo">画像調整関数ファンクションNO.</param>
        /// <param name="data">画像調整関数ファンクションデータ</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetCustomPicture(int radarNo,
            ref int imageNo,
            ref int funcNo, out short data);


        /// <summary>レーダーパルス幅取得（総合状態)</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="pulse">*パルス幅(パルス幅のナンバー(0-6)　7:自動)/set only 2.4.3 add default:auto</param>
        /// <param name="range">*レンジ(対象レンジナンバー)0-17</param>
        /// <param name="unit">単位(RANGEの単位)</param>
        /// <param name="imageNo">対象画像番号</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetPulseWidth(int radarNo,
            out short pulse,
            ref short range, ref ushort unit,
            ref int imageNo);


        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">送信ステータス(待機:1,送信:0　===>get stand by)</param>
        /// <param name="wman">見張りステータス(見張り:1,off:0)</param>
        /// <param name="w_send">見張り送信時間(0-99秒)送信時間</param>
        /// <param name="w_stop">見張り待機時間(0-99秒)待機時間</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetTxStby(int radarNo,
            out ushort status,
            out ushort wman, out uint w_send,
            out uint w_stop);


        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">表示ステータス(0:on)</param>
        /// <param name="mode">モード(0:相対表示, 1:数量入力＆月モード表示)変更</param>
        /// <param name="vector">ベクトルモード(0:相対表示 1:真方位　表示)ベクトル時間(6秒、12秒、30秒、1(分)、2(分))</param>
        /// <param name="autop">追尾目標表示　目標ＩＤ表示</param>
        /// <param name="manualp">捕捉目標表示 追従基準表示状態</param>
        /// <param name="trackingBase">追従基準表示状態</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaDispMode(int radarNo,
            out ushort status,
            out ushort mode, out ushort vector,
            out ushort autop,
            out ushort manualp,
            out ushort trackingBase);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="model">アンテナ型式(0:36'W　1:32'W  2:36'X　3:54'X 4:36'CB 5:12'X　0x10:36ｆｔＣＢ(ＭＤ刀)）は</param>
        /// <param name="posn">アンテナ位置(0:ＨＥＡＤ　1（ＭＡＳＴ)</param>
        /// <param name="output">アンテナタッチ出力(０:9GHzTWS　1:9GHz MDL</param>
        /// <param name="length">ケーブル長(1:27ｍ　2:30m　3:40m　4:50m　5:60m　6;80m　7:100m　8:120m)</param>
        /// <param name="updown">ケーブル設置方向(0:アンテナ-->人マシン　1:上記の逆)</param>
        /// <param name="atype">アンテナセンサー</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetAntennaType(int radarNo,
            out ushort model,
            out ushort posn, out ushort output,
            out ushort length,
            out ushort updown,
            out ushort atype);


        /// <summary>AＲＰＡＶＥＣＴＯＲコマンド</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">ベクトルモード(0:相対,1:真)</param>
        /// <param name="time">ベクトル時間(06:6秒、12:12秒、30:30秒、01:1(分)、02:2(分))</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaVector(int radarNo,
            out ushort mode,
            out ushort time);


        /// <summary>取得ガードゾーン情報</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="count">ステータス処理時(0=ゾーンステータス０・１に送る、1=モニタゾーンステータス０・１を取る</param>
        /// <param name="status0">ゾーンステータス０取得</param>
        /// <param name="status1">ゾーンステータス1取得</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetGuardStatus(int radarNo,
            out ushort count,
            out ushort status0,
            out ushort status1);


        /// <summary>AＲＰＡ＿ＣＰＡ＿ＴＣＰＡ</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="sw">表示スイッチャ状態 (0:クリア 1:登録中)</param>
        /// <param name="cpa">最接近距離(0.1～99.9)(0.1～30.0)</param>
        /// <param name="tcpa">最接近時間時間 (0:分1:時間) </param>
        /// <param name="d_cpa">許容接近距離</param>
        /// <param name="d_tcpa">許容接近時間</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaCpaTcpa(int radarNo,
            out ushort sw, out ushort cpa,
            out ushort tcpa, out int d_cpa,
            out int d_tcpa);


        /// <summary>取得TUNE情報</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">調整ステータス(マニュアル[0]/auto[1])</param>
        /// <param name="tune">レーダ本体から送られてきたデータ(auto[0)/マニュアル　信号強さ(0～100)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetTune(int radarNo,
            out ushort status,
            out ushort tune);


        /// <summary>取得TUNE　INDICATOR情報</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="tune_volt">レーダ本体から送られてきたデータ（AUTO信号（０～１００）、マニュアル信号(0)）</param>
        /// <param name="errFlag">レーダセット本体初期化状態(1:初期化中状態　2:チューン調整失敗状態)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetTuneIndicator(int radarNo,
            out ushort tune_volt, out ushort errFlag);


        /// <summary>不感域関連</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">不感域設定ステータス(スイッチ）0:on 1:off</param>
        /// <param name="s_dir0">不感域の幅を設定(右回りに始点と終点を角度[deg（０～３５９))</param>
        /// <param name="s_dir1">不感域の幅を設定(右回りに始点と終点を角度[deg（０～３５９))</param>
        /// <param name="sector0">不感域指定ステータス（スイッチ））</param>
        /// <param name="sector1">不感域指定ステータス（スイッチ））</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetBlindSector(int radarNo,
            out ushort status,
            out ushort s_dir0, out ushort s_dir1,
            out ushort sector0,
            out ushort sector1);


        /// <summary>自動調整StatusGet</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">0:停止　1:調整中</param>
        /// <remarks>2.4.1 Adapter ADD</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetTuneAdjust(int radarNo,
            out ushort status);


        /// <summary>取得時は重畳　1：黄色点滅　out ⇒ ＡｌＡＭｓｔａｔＵｓスイッチ）</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetAlarmStatus(int radarNo,
            out ushort status);


        /// <summary>方位情報</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">方位モード　入力しない　取得（１８０変換なし、其他方位の１８０を加算input2.1.1</param>
        /// <param name="heading">船首方位入力input2.1.1</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetHeading(int radarNo,
            out ushort mode,
            out ushort heading);


        /// <summary>非常ボタンテストに必要(onの場合データ出力なし）</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetDemoEcho(int radarNo,
            out ushort select);


        /// <summary>Default:OFF END</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetEavWithoutGyro(int radarNo,
            out ushort select);


        /// <summary>ガードゾーン関係ZONEALARM</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="zoneNo">ゾーン番号(0 or 1)</param>
        /// <param name="fanStab">設定モード(0:Fun 1:Polygon)</param>
        /// <param name="polygonStab">ポリゴンモード(0:表示 1:捕捉設定中)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetGuardMode(int radarNo,
            ref int zoneNo,
            out ushort fanStab,
            out ushort polygonStab);


        /// <summary>ガードゾーン関係ZONEALARM</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="zoneNo">ゾーン番号(0 or 1)</param>
        /// <param name="startDist">スタート距離</param>
        /// <param name="startDir">スタート方位</param>
        /// <param name="endDist">エンド距離</param>
        /// <param name="endDir">エンド方位</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetGuardFan(int radarNo,
            ref int zoneNo,
            out int startDist, out int startDir,
            out int endDist, out int endDir);


        /// <summary>ガードゾーン関係ZONEALARM</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="zoneNo">ゾーン番号(0 or 1)</param>
        /// <param name="total">ゾーン設定数</param>
        /// <param name="dist">距離のpointer値</param>
        /// <param name="dir">方位のpointer値</param>
        /// <param name="lat">緯度のpointer値</param>
        /// <param name="lon">経度のpointer値</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetGuardPolygon(int radarNo,
            ref int zoneNo,
            out ushort total,
            int[] dist, int[] dir, int[] lat,
            int[] lon);


        /// <summary>ジャイロなしＡＲＰＡ情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="select">ジャイロなし演算モード(0:演算しない　１：演算する)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaWithoutGyro(int radarNo,
            out ushort select);


        /// <summary>本船速度選択</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">速度選択状態(0:船位置計算から得られた速度で演算  1:船位置</param>
        /// <param name="speed">（ＧＰＳから取得した速度で演算　(単位：ノット)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetSpeedSelect(int radarNo,
            out ushort mode,
            out ushort speed);


        /// <summary>本舶用　進力入力</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">自動(0)/手動(1)</param>
        /// <param name="set">流向(0-359、比較入力) input2.1.1</param>
        /// <param name="drift">流速(ﾉｯﾄ)(0-99、手動入力)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetDrift(int radarNo,
            out ushort mode,
            out ushort set,
            out ushort drift);


        /// <summary>レーダー本体の画像位置の調整</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitorNo">モニター番号(-1:編集→読取数)</param>
        /// <param name="top">映像位置上下</param>
        /// <param name="left">映像位置左右</param>
        /// <remarks>レーダ取得</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetRadarPosition(int radarNo,
            ref int monitorNo,
            out ushort top, out ushort left);

        /// <summary>SELECTQV表示状態</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetSelectQVDisplay(int radarNo,
            out ushort sw);


        /// <summary>ａｔｔ関連</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitorNo">モニタ番号(-1:editreading数)</param>
        /// <param name="status">方式(０：自動 １：手動）</param>
        /// <param name="manual">手動時データ(２．２．５はget only save 手動入力は Set with the 2.2.6/2.2.7 is edit set only)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetATT(int radarNo,
            ref int monitorNo,
            out ushort status,
            out short manual);


        /// <summary>船首方位誤差調整</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitorNo">モニタ番号(-1:editreading数)</param>
        /// <param name="angle">船首方位調整(0:off 1:on)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetHeadingAdjust(int radarNo,
            ref int monitorNo,
            out ushort angle);


        /// <summary>同期調整のパルスよりずれが見目。点の横列と立て</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitorNo">モニタ番号(-1:editreading数)</param>
        /// <param name="data">調整値(-50-0-+50)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetTimingAdjust(int radarNo,
            ref int monitorNo,
            out ushort data);


        /// <summary>MBS+ＳＨＦ＿ＡＤＪＵＳＴ取得MBS(0～5）</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mbs">MBS(-5～0～5)</param>
        /// <param name="pulse">パルス(-4～0～+4)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetMBSAdjust(int radarNo,
            out ushort mbs, out short pulse);


        /// <summary>高さ関連調整取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitorNo">モニタ番号(-1:editreading数)</param>
        /// <param name="height">船の船底からスキャナの水平面までの高さ 単位　1m(0～100)</param>
        /// <param name="height2">単位 0.1m 視認方向高分解</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetAntennaHeight(int radarNo,
            ref int monitorNo,
            out ushort height, out ushort height2);


        /// <summary>近辺ＳＴＣ　Curve読み用関数</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="data">近辺STC曲線 関数係数(0-9）</param>
        /// <remarks>2.6.5移行は0～19値付け</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetNearSTC(int radarNo,
            out ushort data);


        /// <summary>中辺ＳＴＣの関数値を取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="data">中辺STC曲線 関数係数(0-9）</param>
        /// <remarks>2.6.5移行は0～19値付け</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetMiddleSTC(int radarNo,
            out ushort data);


        /// <summary>遠辺STC曲線の関数係数を取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="data">遠辺STC曲線 関数係数(0-15）</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetFarSTC(int radarNo,
            out ushort data);


        /// <summary>アンテナ回転数関連調整</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="speed">回転数設定(0:低速 1:高速 2:超低速)</param>
        /// <remarks>2.5.1まで0～1</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetAntennaRevolution(int radarNo,
            out ushort speed);


        /// <summary>アンテナスキャンサーキットON、OFF、低速(０)・高速(1)</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="sw">アンテナスイッチ</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetAntennaSwitch(int radarNo,
            out ushort sw);


        /// <summary>レーダー情報読み込み</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">送正ステーション(０:STANDBY 1:TEST_SIGNAL</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetStoppedTx(int radarNo,
            out ushort status);


        /// <summary>モニタの選択を行う</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="monitor">モニター番号(-1:editreading数)</param>
        /// <remarks>モニタの選択を行う取得</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetMonitorSelect(int radarNo,
            out int monitor);

        /// <summary>通電時間を取得する</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="time">時間取得</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetOnTime(int radarNo, out uint time);


        /// <summary>送信時間を取得する</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="time">時間取得</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetTxTime(int radarNo, out uint time);


        /// <summary>ＰＭ関連</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="select">プロセッシングモニタ(OFF 0、ON 1)</param>
        /// <returns>ＰＭ</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetPM(int radarNo, out ushort select);


        /// <summary>ＳＡＲＴ　Monitor</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="select">SARTモード　(0:OFF 1:9GHz 2:3G 3:OFF)</param>
        /// <remarks>SART</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetSART(int radarNo, out ushort select);

        /// <summary>高感度増幅度取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="gain">増幅度(0-100)</param>
        /// <param name="position">ポジション調整値(-29,0,+29)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetPmAdjust(
            int radarNo, out ushort gain,
            out int position);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaEchoLevel(int radarNo,
            out ushort level);


        /// <summary>レーダー処理ファンクション情報取得、size:0 or 1</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaLandSize(int radarNo,
            out ushort size);


        /// <summary>レーダー処理アナログゲイン取得</summary>
        /// <returns>2008.1.28追加</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaAntenna(int radarNo,
            out ushort kind);


        /// <summary>ARP_ACQ_CORREコマンド</summary>
        /// <param name="scan">0:迅速 1:中位 2:正確</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaAcqCorre(int radarNo,
            out ushort scan);


        /// <summary>ARP_ACQ_COWEDを取得</summary>
        /// <param name="weed">trial的Nは少目標(disp:3)/多目標(disp:15)、"GC"対応off:0/3:1/7:2/15:3</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaWeed(int radarNo, out ushort weed);


        /// <summary>ARP_ACQ_GATE_SIZEを取得</summary>
        /// <param name="size">1:小さい(重要演算値:ノイズ物標も含めて捜査する場合の偶数のみ) 2:標準 3:大きい(重要演算値:ノイズが多い時の偶数のみ)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaGateSize(int radarNo,
            out ushort size);


        /// <summary>ARPA設定情報（FILTER_粗ポンス等）取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaFilterRespons(int radarNo,
            out ushort res);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaLostCount(int radarNo,
            out ushort count);


        /// <summary>ARP_MAX_SPEEDを取得</summary>
        /// <param name="speed">ターゲットの速度が追尾の最大の最小値に達する前baにロスとなるように設定(ノット値)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaMaxSpeed(int radarNo, out ushort speed);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="count">0:エコーの方向が揺らいでいる場合に、いくつ前のエコーを基準とするかを設定</param>
        /// <remarks>1:相対船位法</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaTimeVector(int radarNo,
            out ushort mode,
            out ushort count);


        /// <summary>バージョン番号取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="app">アプリケーション</param>
        /// <param name="start">スタータ</param>
        /// <param name="boot">ブート</param>
        /// <param name="fpga">FPGA</param>
        /// <param name="napp">新アプリ</param>
        /// <param name="nstart">新スタータ</param>
        /// <param name="nboot">新ブート</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetVersionNo(int radarNo,
            byte[] app,
            byte[] start,
            byte[] boot,
            byte[] fpga,
            byte[] napp,
            byte[] nstart,
            byte[] nboot);


        /// <summary>２エコーリジェクト情報</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="select">0:off, 1:on, 2^hybrid???</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGet2ndEchoReject(int radarNo,
            out ushort select);

        /// <summary>ＧＣ－１０読込</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="dir">[度]</param>
        /// <remarks>(ジャイロコンパスの設置場所船首方位)</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetGC10(int radarNo, out ushort dir);


        /// <summary>ARPAキャンセルステータス</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="targetNo">削除した物標の対象物</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaCancelStatus(int radarNo,
            out int targetNo);


        /// <summary>ＡｒｐａＰｒｅｓｅｔ</summary>
        /// <param name="data">0:電子レーダ 4:電子レーダCDL 5:電子レーダGND</param>
        /// <returns>0:微調整（小刻み設定（ターゲットの表記変更するため））</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaPreset(int radarNo,
            ref int dataNo,
            out ushort data);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="targetNo">消去した物標(対象物ナンバー)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaCancelTargetNo(int radarNo,
            out int targetNo);

        /// <summary>fuga トリガレポートに変更；本船位置入力</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="x">座標Ｘ値</param>
        /// <param name="y">座標Ｙ値</param>
        /// <param name="targetNo">表示Id番号【20～99】</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaAcquireTargetDisplayId(
            int radarNo,
            out int x,
            out int y, out int targetNo);


        /// <summary>ＧＰＳアンテナ位置</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="antennaNo">アンテナ番号(-1:edit reading validの場合)</param>
        /// <param name="bow">(船首からの離隔距離)(0-100[m])</param>
        /// <param name="port">(船首からの離隔距離)(0-100[m])</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetGpsAntennaPosition(int radarNo,
            ref int antennaNo,
            out ushort bow, out ushort port);


        /// <summary>電信首尾位置（ＢＯＷ)</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="bow">(船首からの離隔距離)(0-100[m])</param>
        /// <param name="port">(船首からの離隔距離)(0-100[m])</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetConningPosition(int radarNo,
            out ushort bow,
            out ushort port);


        /// <summary>TTOスイッチ:アンテナ切替</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetSelectAntenna(int radarNo,
            out ushort no);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetWakeupCount(int radarNo,
            out ushort count);


        /// <summary>船体寸法</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="length">船体長(0-1200[m])</param>
        /// <param name="width">船体幅(0-200[m])</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetShipInfo(int radarNo,
            out ushort length,
            out ushort width);


        /// <summary>AISアラーム動作</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetAisAlarm(int radarNo,
            out ushort status);


        /// <summary>ARPA/GHAアラーム動作</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaAlarm(int radarNo,
            out ushort status);


        /// <summary>任意出力設定</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="ch">CH1 or CH2</param>
        /// <param name="code">0:出力無し、-1:送信中アラーム、-2:電源電圧アラーム、-3:サイドローブ+video又は;サイドローブ+AC保安装置異常</param>
        /// <param name="sw">設定値(0 = オフ、1 = オン)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetSelectAlarmOut(int radarNo,
            out ushort ch,
            out ushort code, out ushort sw);


        /// <summary>取得CRT情報（映像、データ出力設定）</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="crt">設定値(0=旧映像,1=ビデオ,2=データ)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetSelectCrt(int radarNo, out ushort crt);


        /// <summary>アラーム出力極性設定</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="channel">アラーム・Chナンバー</param>
        /// <param name="sw">設定値(0 = オフ、1 = オン)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetSelectAlarmPolarity(int radarNo,
            ref int channel,
            out ushort sw);


        /// <summary>RCU画像合併情報用、2008.1.29追都</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">0:on 1:off</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetCombineStatus(int radarNo,
            out ushort status);


        /// <summary>方位選択</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="source">船首方位選択(信号 0/ジャイロコン 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetHeadingSource(int radarNo,
            out ushort source);


        /// <summary>ネットマスタ１(MI_RACON外部アラーム管理モード)</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">0:on 1:off</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetNetworkPriority(int radarNo,
            out ushort status);

        /// <summary>読取動作の設定状態</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">0:off 1:on</param>
        /// <remarks>INO2エコーリジェクション設定状態</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetImoEchoSwitch(int radarNo,
            out ushort status);


        /// <summary>外部アラーム通知</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">0:off 1:on</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetExtAlarmAck(int radarNo,
            out ushort status);

        /// <summary>外@ステータス通知</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">外部アラーム確認時の0:off 1:on</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetSelectTtmOut(int radarNo,
            out ushort status);


        /// <summary>
        /// Reads back the value set by RmcSetArpaMaxRange through an out parameter. The ReturnValue
        /// result should be checked before the value is used.
        /// </summary>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaMaxRange(int radarNo,
            out ushort maxRange);


        /// <summary>（データの要求を行う）local status;うかが必要かつ関数の戻り値で判別: out staff=0 in function </summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="x">座標Ｘ値</param>
        /// <param name="y">座標Ｙ値</param>
        /// <param name="mode">モード(0:手動捕捉 1:自動捕捉)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaAcquireTarget(int radarNo,
            out int x,
            out int y,
            out int mode);


        /// <summary>（データの要求を行う）local status;うかが必要かつ関数の戻り値で判別: out 0 in function 1</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="x">座標Ｘ値</param>
        /// <param name="y">座標Ｙ値</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaCancelTarget(int radarNo,
            out int x,
            out int y);


        /// <summary>ＡＲＰＡキャンセルターゲット情報</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaCancelTargetId(int radarNo,
            out int targetNo);

        /// <summary>参考地点の状態情報</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="refPoint">機械要求を行う場合　0:切り替え　１：基準点取得</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetReferencePoint(int radarNo,
            out ushort refPoint);

        /// <summary>任意@知報表示ＩＤによる対@物捕捉</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="x">Ｘ座標値</param>
        /// <param name="y">Ｙ座標値</param>
        /// <param name="targetNo">表示Id番号【20～99】</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetAcqTargetDisplayId(int radarNo,
            out int x,
            out int y, out int targetNo);

        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="targetNo">表示ＩＤによる対象物ナンバー【20～99】</param>
        /// <returns>0～99:正常 -1:区別がエラー。そのキャンセルターゲット表示ＩＤに相当する物標は存在しない。</returns>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaCancelTargetDisplayId(
            int radarNo,
            out int targetNo);

        /// <summary>ＡＲＰＡＬＯＳＴＦＩＬＴＥＲＲＡＮＧＥ</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">ロストフィルタ距離ステータス</param>
        /// <param name="rangeNM">ロストフィルタ距離nm</param>
        /// <param name="range">ロストフィルタ距離km</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaLostFilterRange(int radarNo,
            out ushort status,
            out int rangeNM, out int range);


        /// <summary>RMC＿ＡＲＰＡ＿ＬＯＳＴ＿ＦＩＬＴＥＲ＿ＳＰＥＥＤ</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaLostFilterSpeed(int radarNo,
            out ushort status,
            out int speed);


        /// <summary>カスタムメモリ情報取得用</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetCustomMemory(int radarNo,
            out ushort action);


        /// <summary>DisplayUnitInfo</summary>
        /// <param name="master">表示ユニット情報がなされていない場合は常に返り値0でantennanoも0、updataは更新マニュアルがあった場合1以上を返す</param>
        /// <param name="hostname">(out)マスターを引かない場合は、0、引棚嵐it順</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetDisplayUnitInformation(
            int radarNo,
            out ushort antennaNo,
            out ushort master,
            byte[] hostname);


        /// <summary>表示映像の精度等を設定使用モード(RMC_LOST_FILTER_MODE追加を RMC_SPEED_SELECTの追加id変更)</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="mode">(精度優先0/スピード優先1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaLostFilterMode(int radarNo,
            out ushort mode);


        /// <summary>取得値は常に０</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetImageCor(int radarNo, out ushort dummy);


        /// <param name="sub">?</param>
        /// <param name="parm2">0:off 1:on</param>
        /// <param name="parm3">0:off 1:on</param>
        /// <param name="parm4">2^hybrid???</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetNN3Command(int radarNo,
            ref int sub,
            out uint parm1,
            out ushort parm2, out ushort parm3,
            out ushort parm4);


        /// <summary>予備領域</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">AA用確認スイッチ(2.2。2追加)</param>
        /// <param name="memory">カスタムメモリ使用スイッチ(2.2。2追加))</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetMemory(int radarNo,
            out ushort status,
            out ushort memory);


        /// <summary>客i比較取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">(0:on 1:off 表示色の意味はエコー色とスタート同じ)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetEquipComp(int radarNo,
            out ushort status);

        /// <summary>パルス幅取得(総合状態)</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="min">0～6</param>
        /// <param name="max">0～6</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetPulseRange(int radarNo,
            out ushort min,
            out ushort max);

        /// <summary>マグネトロン情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="magne">セット要求診断スタート0/診断結果読込み1/普通のコマンド2</param>
        /// <param name="status">診断ステータス(0:ノートテレビ 1:健康確認判定報６元 2:非常電源</param>
        /// <param name="result">判断結果(0:検出中 1:ＯＫ 2:ＮＧ)以外アクセスなし</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetMagnetron(int radarNo,
            out ushort magne,
            out ushort status,
            out ushort result);


        /// <summary>インジケータからのデータ</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="ind">(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetMagnetronInd(int radarNo,
            out ushort ind);


        /// <summary>レーダー処理ARPA捕捉追跡取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="range">0:pulse1 1:pulse1 "GC"</param>
        /// <param name="size">Achygett要使用されないEchoSizeアクイジションと  MANUAL　ACQ　logic　でのみ使用</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaDetect(int radarNo,
            out ushort range,
            out ushort level,
            out ushort size);

        /// <summary>レーダー処理アナログゲイン取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="landsize">0:500  1:1000  "GC"対応   入力と地面表示設定する 2:2000    　表示のみ</param>
        /// <param name="correl">0:優先 1:重み付け 2:高速</param>
        /// <param name="cancel">航行物標の消失、ターゲットの速度が減少して来る事のみ使用  andも使用</param>
        /// <param name="gate">増加減させる事にて演算結果の安定度を調整航行物標の消失には、消失距離を判定に使用</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaCatch(int radarNo,
            out ushort landsize,
            out ushort correl, out ushort cancel,
            out ushort gate);

        /// <summary>レーダー処理アナログゲイン取得</summary>
        /// <param name="gate">1:小さい(重要演算値:ノイズ物標も含めて捜査する場合の偶数のみ) 2:標準 3:大きい(重要演算値:ノイズが多い時の偶数のみ）</param>
        /// <param name="filter">追尾不能ターゲットが発見された場合の処理を設定</param>
        /// <param name="lost">0:正確  1:高速  "GC"対応　0:正確　1:高速</param>
        /// <param name="speed">0:多項式と相対移動距離法から単定 1:簡易法（相対移動距離法） 2:追跡物標の獲得指示において、対象物移動距離法） 2:追跡物標の獲得指示において、対象物</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetArpaPursuit(int radarNo,
            out ushort gate,
            out ushort filter,
            out ushort lost, out ushort speed,
            out ushort mode, out ushort unit,
            out ushort data);

        /// <summary>getVideoLevel</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">マニュアル[0]/auto[1]</param>
        /// <param name="data">ビデオ調整取得</param>
        /// <returns>信号強さ値（マニュアル[０～１００]、auto[set andなし　free up 90))</returns>
        /// <remarks>2008.2.10追加（ビデオ調整）(0 or 1)</remarks>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcGetVideoLevel(int radarNo,
            out ushort status,
            out ushort data);


        /// <summary>レーダー処理ファンクション情報取得</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="id">フリー名称</param>
        [DllImport("radar.dll")]
        public static extern ReturnValue RmcReqFreeCommand(int radarNo,
            string id);

        /// <summary>レーダーパルス幅取得（距離・単位・映像番号を含む）</summary>
        /// <param name="rangeNo">レーダ番号(0 or 1)</param>
        /// <param name="range">*レンジ</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcReqPulseWidth(int rangeNo,
            ushort range,
            ushort unit, int imageNo);

        /// <summary>取得ガードゾーン情報（カラー要求）</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcReqGuardStatus(int radarNo);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcReqHeading(int radarNo);


        /// <summary>0時間同希望フラグ</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcReqOnTime(int radarNo);

        /// <summary>送信時間取得要求通信用</summary>
        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcReqTxTime(int radarNo);

        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcReqNN3Command(int radarNo,
            int subId);


        /// <param name="radarNo">レーダ番号(0 or 1)</param>
        /// <param name="status">送受領域用</param>
        /// <param name="memory">送受領域用</param>
        [DllImport("radar.dll", CharSet = CharSet.Auto)]
        public static extern ReturnValue RmcReqMemory(int radarNo,
            ushort status,
            ushort memory);
        #endregion

        /// <summary>レーダ番号（radarNo引数）</summary>
        public enum SensorNo
        {
            radarA,
            radarB
        };
        /// <summary>RMC関数の戻り値</summary>
        public enum INF
        {
            RMC_NO_ERR = ReturnValue.Normal
        };
        /// <summary>NN3コマンドの対象レーダ</summary>
        public static class RADARKIND
        {
            public const int RADAR1 = (int)SensorNo.radarA;
        }
        /// <summary>動作モード</summary>
        public enum OperationMode
        {
            XBAND_PRESET,
            XBAND_PRESET_15MILE,
            BAND_MAGNETRON_FULL_TEST_MODE,
            ARPA_TRACKING_MODE
        };
        /// <summary>レーダ位置の種別</summary>
        public enum PositionType
        {
            main,
            sub
        };
        /// <summary>センサ情報のバックアップ項目</summary>
        public enum SensorType
        {
            NUM_VALUE = 1
        };
        /// <summary>コマンド設定のID</summary>
        public enum SensorId
        {
            EchoHeading = RadarCommandID.Mode
        };
        /// <summary>ステータス信号コード</summary>
        public enum StatusSignalCode
        {
            ST_STBY
        };
        /// <summary>送信/スタンバイ</summary>
        public enum TxStby
        {
            TX_STBY_STANDBY,
            TX_STBY_TRANSMIT,
            TX_STBY_TUN_HOLD_OFF = 0,
            TX_STBY_TUN_HOLD_ON = 1
        };
        /// <summary>接続状態</summary>
        public enum ConnectionStatus
        {
            CONNECTION_STATUS_UNCONNECTED
        };
    }
}
