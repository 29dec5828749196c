using System;
using System.Text;
using System.Runtime.InteropServices;

namespace DllAccess
{
    /// <summary>
    /// Thin P/Invoke layer over ProductInfo.dll plus two helpers that turn fixed byte buffers into
    /// strings. Every declaration here must match the native signature exactly. No StructLayout is
    /// given, so the C# default (sequential) layout applies, and field order and sizes in the
    /// structs below must follow the native structs one for one.
    /// </summary>
    public static class ProductInfoDllaccess
    {
        /// <summary>
        /// DLL名
        /// </summary>
        const string DllName = "ProductInfo.dll";

        #region 各種サイズ定義
        /// <summary>
        /// ユニークIDサイズ(MACアドレス + 予備)
        /// </summary>
        public const byte SIZEOF_UNIQUE_ID = 8;
        /// <summary>
        /// 名称サイズ
        /// </summary>
        public const byte SIZEOF_NAME = 32;
        /// <summary>
        /// SOFT VERサイズ
        /// </summary>
        public const byte SIZEOF_SOFT_VER = 32;
        /// <summary>
        /// MODEL VERサイズ
        /// </summary>
        public const byte SIZEOF_MODEL_VER = 32;
        /// <summary>
        /// シリアルNOサイズ
        /// </summary>
        public const byte SIZEOF_SERIAL_NO = 32;
        /// <summary>
        /// データ区分サイズ
        /// </summary>
        public const byte SIZEOF_DIVISION = 16;
        /// <summary>
        /// Webブラウザコントロールサイズ
        /// </summary>
        public const byte SIZEOF_BROWSER = 2;
        #endregion

        #region 画面で使用する定義
        /// <summary>
        /// LAN(uniqueIDのみ)
        /// </summary>
        public const string LanUniqueId = "ffffffffffffffff";
        /// <summary>
        /// Same length as LanUniqueId: 16 hex characters, which is 8 bytes, matching
        /// SIZEOF_UNIQUE_ID. Screens compare the formatted ID text against these values, so the
        /// width must stay 16 characters.
        /// </summary>
        public const string virtualUniqueId = "0000ffffffffffff";
        /// <summary>
        /// Another 16-character screen marker, kept at the same width as the other unique-ID texts
        /// so string comparisons line up.
        /// </summary>
        public const string invalidUniqueId = "0000000000000000";
        /// <summary>
        /// LAN(名称のみ)
        /// </summary>
        public const string LanName = "LAN";
        #endregion

        #region モジュール初期化
        /// <summary>
        /// Call this before the other PI_ functions. The callbacks inside param are handed to
        /// native code, and the marshaller does not keep them alive. The caller must hold its own
        /// references to those delegates for as long as the DLL may call them, or the GC can
        /// collect them and the native call will fail.
        /// </summary>
        [DllImport(DllName)]
        public static extern bool PI_Initialize(ref PI_INIT_PARAM param, bool server);
        #endregion

        #region コールバック設定
        /// <summary>
        /// The delegate is passed as a native function pointer. Keep a reference in a field for the
        /// life of the registration, or it may be garbage-collected while the DLL still calls it.
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackEditProductInfo(CB_NOTE_PRODUCT_INFO callback);

        /// <summary>
        /// The same lifetime rule applies: store the delegate where the GC can see it for as long
        /// as the DLL may invoke it.
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackEditSrcSelection(CB_NOTE_SRC_SELECT callback);

        /// <summary>
        /// The same lifetime rule applies to this delegate. The uniqueID it receives is a native
        /// pointer, valid only during the call; copy the SIZEOF_UNIQUE_ID bytes out with
        /// Marshal.Copy before returning.
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackEditProductInfoUpdate(CB_NOTE_PRODUCT_INFO_UPDATE callback);
        #endregion

        #region 送受参照関数/参照関数群
        /// <summary>
        /// 製品情報を消去
        /// </summary>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_ClearProductInfo();

        /// <summary>
        /// LAN用の製品情報を設定する
        /// </summary>
        /// <param name="ipAddr">IPアドレス</param>
        /// <param name="pi">製品情報構造体</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_SetProductInfoForLAN(uint ipAddr, ref PRODUCTINFO pi);

        /// <summary>
        /// 各情報のユニットの個数を取得
        /// </summary>
        /// <param name="division">データ区分</param>
        /// <returns>ユニット個数</returns>
        [DllImport(DllName)]
        public static extern byte PI_GetNumOfInstance(DIVISION division);

        /// <summary>
        /// 製品情報を取得する
        /// </summary>
        /// <param name="division">データ区分</param>
        /// <param name="instance">ユニット数</param>
        /// <param name="pi">製品情報</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_GetProductInfo(DIVISION division, byte instance, ref PRODUCTINFO pi);

        /// <summary>
        /// ユニークIDで製品情報を取得
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="pi">製品情報</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_GetProductInfoFromUniqueID(byte[] uniqueID,ref PRODUCTINFO pi);

        /// <summary>
        /// ソース選択情報を保存する
        /// </summary>
        /// <param name="division">データ区分</param>
        /// <param name="pi">情報</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_SetSrcSelection(DIVISION division, ref PRODUCTINFO pi);

        /// <summary>
        /// ソース選択情報を次へ移動
        /// </summary>
        /// <param name="division">データ区分</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_SetSrcSelectionNext(DIVISION division);

        /// <summary>
        /// ソース選択情報の取得
        /// </summary>
        /// <param name="division">データ区分</param>
        /// <param name="pi">情報</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_GetSrcSelection(DIVISION division, ref PRODUCTINFO pi);

        /// <summary>
        /// 製品情報の要求
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_TxReqProductInfo();

        /// <summary>
        /// ソース選択要求
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_TxReqSrcSelection();

        /// <summary>
        /// ソース選択
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_TxSrcSelection();

        /// <summary>
        /// ソース選択（Safety）
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_TxSrcSelectionSafety();

        /// <summary>
        /// アプリ受信用のソース選択取得
        /// </summary>
        /// <param name="division">データ区分</param>
        /// <param name="choice">優先順位</param>
        /// <param name="index">内部INDEX</param>
        [DllImport(DllName)]
        public static extern void PI_GetSrcSelectionForRxApp(DIVISION division, out RXCHOICE choice, out byte index);
    
        #endregion

        #region センサー電源投入時/DLLアクセスマネージャ用から呼ばれる送受信用
        /// <summary>
        /// 製品名称セット
        /// </summary>
        /// <param name="channel">チャンネル</param>
        /// <param name="str">名称</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_SetNameForSIO(byte channel, string str);

        /// <summary>
        /// ソフトバージョンセット
        /// </summary>
        /// <param name="channel">チャンネル</param>
        /// <param name="str">ソフトバージョン</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_SetSoftVerForSIO(byte channel, string str);

        /// <summary>
        /// モデルバージョンセット
        /// </summary>
        /// <param name="channel">チャンネル</param>
        /// <param name="str">モデルバージョン</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_SetModelVerForSIO(byte channel, string str);

        /// <summary>
        /// シリアルNoセット
        /// </summary>
        /// <param name="channel">チャンネル</param>
        /// <param name="str">シリアルNO</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_SetSerialNoForSIO(byte channel, string str);

        /// <summary>
        /// 商品の区分コードをセット
        /// </summary>
        /// <param name="channel">チャンネル</param>
        /// <param name="data">データ区分情報</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_SetUnitDivisionCodeForSIO(byte channel, byte [] data);

        /// <summary>
        /// Web サーバ情報のセット
        /// </summary>
        /// <param name="channel">チャンネル</param>
        /// <param name="str">Web アドレス情報（２バイト）※データ長は2の倍数の長さ)</param>
        /// <returns>正常:true 異常:false</returns>
        [DllImport(DllName)]
        public static extern bool PI_SetBrowserControlForSIO(byte channel, byte [] str);

        /// <summary>
        /// IPアドレスを取得する
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="ipAddr">IPアドレス</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_GetIpAddress(byte[] uniqueID, out uint ipAddr);

        /// <summary>
        /// ニックネーム取得
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="nickname">ニックネーム</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_GetNickName(byte[] uniqueID, byte[] nickname);

        /// <summary>
        /// ニックネーム設定
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="nickname">ニックネーム</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_SetNickName(byte[] uniqueID, string nickname);

        /// <summary>
        /// ニックネーム削除
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_ClearNickName(byte[] uniqueID);

        /// <summary>
        /// LANのユニット数を取得します。
        /// </summary>
        /// <returns>ユニット数</returns>
        [DllImport(DllName)]
        public static extern byte PI_GetNumOfLANInstance();

        /// <summary>
        /// CANのユニット数を取得します。
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <returns>ユニット数</returns>
        [DllImport(DllName)]
        public static extern byte PI_GetNumOfCANInstance(byte[] uniqueID);

        /// <summary>
        /// SIOのユニット数を取得します。
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <returns>ユニット数</returns>
        [DllImport(DllName)]
        public static extern byte PI_GetNumOfSIOInstance(byte[] uniqueID);

        /// <summary>
        /// LANのみ全情報を取得します。
        /// </summary>
        /// <param name="instance">ユニット数</param>
        /// <param name="info">取得する情報を含む構造体</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_GetFullInfoForLANUnit(byte instance, ref PI_ALL_INFO info);

        /// <summary>
        /// CANで解析したデータから全情報を取得します。
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="instance">ユニット数</param>
        /// <param name="info">取得する情報を含む構造体</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_GetFullInfoForCANUnit(byte[] uniqueID, byte instance, ref PI_ALL_INFO info);

        /// <summary>
        /// SIOから取得した情報の全情報を取得します。
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="instance">ユニット数</param>
        /// <param name="info">取得する情報を含む構造体</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_GetFullInfoForSIOUnit(byte[] uniqueID, byte instance, ref PI_ALL_INFO info);

        /// <summary>
        /// SIOで保持している製品情報を削除する
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_DeleteProductInfoFromUniqueID(byte[] uniqueID);

        /// <summary>
        /// SIOの消去
        /// </summary>
        /// <param name="channel">チャンネル</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_DeleteProductInfoForSIO(byte channel);

        /// <summary>
        /// LAN消去
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_DeleteProductInfoForLAN(byte[] uniqueID);
        #endregion

        #region DHCPサーバーIPアドレス知得関数
        /// <summary>
        /// ホスト名称を取得
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="hostname">ホスト名称</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_GetHostName(byte[] uniqueID, byte[] hostname);

        /// <summary>
        /// ホスト名称を設定
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="hostname">ホスト名称</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_SetHostName(byte[] uniqueID, string hostname);
        #endregion

        #region その他セット関数
        /// <summary>
        /// 2Kのインデックスを取得
        /// </summary>
        /// <param name="dbIndex">Nmea2000受信バッファのインデックス</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern byte PI_Get2kIndex(byte dbIndex);

        /// <summary>
        /// 自分の情報を取得
        /// </summary>
        /// <param name="pi">情報</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_GetMyProductInfo(ref PRODUCTINFO pi);

        /// <summary>
        /// NMEA2000のProductInformation情報を取得し、
        /// その情報から製品情報フォーマットへ置き換えます
        /// </summary>
        [DllImport(DllName)]
        public static extern bool PI_Get2KProductInfo(byte[] uniqueID,byte index,ref N2K_ProductInfo info);

        /// <summary>
        /// DHCPサーバーであるかチェックする
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_IsDHCPServer(byte[] uniqueID);

        /// <param name="uniqueID">ユニークID</param>
        /// <param name="isDHCPServer">true:DHCPサーバーに設定 false:指定なし</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_SetDHCPServer(byte[] uniqueID, bool isDHCPServer);

        /// <summary>
        /// ユニークID を指定するが DhcpMacAddress の内容に従っている
        /// DHCPサーバか否かを調べます。
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_GetDHCPServer(byte[] uniqueID);

        /// <summary>
        /// DHCPサーバーのMACアドレスを取得
        /// </summary>
        /// <param name="mac">MACアドレス</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_GetDHCPServerMAC(byte[] mac);
        #endregion

        #region フルスクリーン表示用 法線アップデート用
        /// <summary>
        /// ナビネットシステム系統図を作成する。
        /// </summary>
        /// <param name="path">実行ファイルへのパス</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool MakeLorsatroSystemDiagramSys(byte[] path);

        /// <summary>
        /// ファイルコピーを行う
        /// </summary>
        /// <param name="path">実行ファイルへのパス</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool CopyAllUpdateFiles(byte[] path);
        #endregion

        #region 特殊NMEA2000対応
        /// <summary>
        /// This has no arguments and no result, so only the DLL's own state decides what gets sent.
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_TxN2KPgnListRequest();

        /// <summary>
        /// This is a bool parameter with default marshalling, so it travels as a 4-byte Win32 BOOL.
        /// The native side must declare it that way.
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_SetSrcSelectServer(bool server);
        #endregion

        #region 状態
        /// <summary>
        /// The arrays are passed by reference, so the marshaller hands native code a pointer to an
        /// array pointer rather than a plain buffer. The native signature must match that double
        /// indirection.
        /// </summary>
        [DllImport(DllName)]
        public static extern bool PI_SetProductStateForLAN(byte[] mac, ref byte[] uniqueID, ref byte[] state);

        /// <summary>
        /// NAME_FIELD is passed by reference and its layout must match the native struct. The byte
        /// arrays are passed by reference here too, as in the LAN variant.
        /// </summary>
        [DllImport(DllName)]
        public static extern bool PI_SetProductStateForCAN(ref NAME_FIELD name, ref byte[] uniqueID, ref byte[] state);

        /// <summary>
        /// This is a send-only trigger. It returns nothing, so success cannot be checked from here.
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_TxAllProductInfo();

        /// <summary>
        /// state is a plain byte array, passed as a pointer to its first element. Native code gets
        /// no length, so pass at least as many bytes as the DLL reads; the PRODUCTINFO.state field
        /// uses SIZEOF_DIVISION bytes.
        /// </summary>
        [DllImport(DllName)]
        public static extern bool PI_IsAvailableDivision(DIVISION division, byte[] state);

        /// <summary>
        /// name is passed without a length, so native code finds its end on its own. Give a buffer
        /// laid out the way the DLL expects, and note that the result is a byte count.
        /// </summary>
        [DllImport(DllName)]
        public static extern byte PI_GetNumOfInstanceByName(DIVISION division, byte[] name);
        #endregion
		
		#region 2010/12/24 NMEA2000超簡易デバッグ対応
        /// <summary>
        /// NMEA2000の入力を無視するデバッグ用インターフェイス
        /// </summary>
        /// <param name="entry">PI情報のインデックス</param>
        /// <param name="name">機器名</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_SetIgnoreN2K(byte entry, byte[] name);
        /// <summary>
        /// ProductStateの検索要求
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_TxReqProductState();
        #endregion

        #region 2010/10/15 追加分
        /// <summary>
        /// ナビネット共通コマンドの複写を受信する用のコールバック関数の設定
        /// </summary>
        /// <param name="callback">
        /// Productinfo.dll内部で呼び出されるコールバック関数を指定します。
        /// この関数を呼ばれるとき全パケットが渡されるわけではありません。
        /// 追加情報によって製品が取りうる情報が広がった場合のみ通知されます。
        /// </param>
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackRxNavnetCommon(CB_NOTE_RX_NAVNET_COMMON callback);
        #endregion

        /// <summary>
        /// 機器Lost時間の設定
        /// </summary>
        /// <param name="time">時間</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_SetDeviceLostTime(uint time);

        /// <summary>
        /// 機器Lost時間の取得
        /// </summary>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern uint PI_GetDeviceLostTime();

        /// <summary>
        /// ProductLite検索要求
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_TxReqProductInfoLite();

        /// <summary>
        /// NMEA2000接続によって取得具象クラスにアクセスするためのI/F
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="name">2000の製品情報</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern int PI_Get2kNameField(byte[] uniqueID, ref NAME_FIELD name);

        /// <summary>
        /// 自分の製品区分を設定
        /// </summary>
        /// <param name="entry">PI情報のインデックス</param>
        /// <param name="name">データ区分名</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_SetMyType(byte entry, byte[] name);

        /// <summary>
        /// 自分の製品情報を送信
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_TxMyProductInfo();

        /// <summary>
        /// ソフト更新時のジャンプテーブルの復帰
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="data">機器情報</param>
        /// <returns></returns>
        [DllImport(DllName)]
        public static extern bool PI_RestoreNmea2000Matrix(byte index, byte[] data);

        /// <summary>
        /// ジャンプテーブル変更時のイベント
        /// </summary>
        /// <param name="callback"></param>
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackNmea2000Matrix(CB_NOTE_N2K_MATRIX callback);

        /// <summary>
        /// 製品情報削除時のコールバック関数
        /// </summary>
        /// <param name="callback"></param>
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackEditProductInfoDelete(CB_NOTE_PRODUCT_INFO_DELETE callback);

        /// <summary>
        /// Keep this delegate referenced for as long as it stays registered. Both arguments are
        /// native pointers that are valid only inside the callback, so copy them before returning.
        /// </summary>
        [DllImport(DllName)]
        public static extern void PI_EntryCallBackEditNickname(CB_NOTE_EDIT_NICKNAME callback);

        /// <summary>
        /// uniqueID is expected to hold SIZEOF_UNIQUE_ID bytes; native code receives no length.
        /// </summary>
        [DllImport(DllName)]
        public static extern bool PI_IsMe(byte[] uniqueID);

        #region 便利関数
        /// <summary>
        /// ニックネーム取得
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="nickname">ニックネーム</param>
        /// <returns></returns>
        public static bool PI_GetNickName(byte[] uniqueID, out string nickname)
        {
            // The buffer is exactly SIZEOF_NAME bytes and starts zeroed. Any bytes the DLL does
            // not write stay zero, and TrimEnd below strips them.
            byte[] name = new byte[SIZEOF_NAME];
            // This holds the native result. Note that the conversion and re-register steps below
            // run whatever its value is.
            bool result;
            // This is set only when at least one semicolon was replaced. It avoids writing the
            // name back when nothing changed.
            bool conversion = false; // 変換フラグ

            // This calls the extern overload that takes a byte[], not this wrapper. Overload
            // resolution picks it by the second argument's type.
            result = PI_GetNickName(uniqueID, name);

            // セミコロンを置き換え(XMLで使われるため) 
            for (int ii = 0; ii < ProductInfoDllaccess.SIZEOF_NAME; ii++)
            {
                // This checks all SIZEOF_NAME bytes, including the zero padding after the text.
                // Zero never equals ';', so the padding is left alone.
                if (name[ii] == ';')
                {
                    // The length stays the same, because one byte is replaced by one byte. The
                    // string still fits the 32-byte native field. For example, "A;B" becomes
                    // "A:B".
                    name[ii] = (byte)':';
                    // Recording the change here lets the DLL copy be brought in line with the
                    // converted text afterwards.
                    conversion = true;
                }
            }

            // ASCII decoding turns any byte above 0x7F into '?'. Only trailing NULs are removed.
            // An inner NUL followed by non-zero bytes would remain in the string.
            nickname = Encoding.ASCII.GetString(name).TrimEnd('\0');

            // 変換をしたので、再度DLLに登録する
            if (conversion)
            {
                // Writing back keeps the DLL's stored nickname the same as the semicolon-free
                // value returned to the caller. Its result is not checked, so a failed write-back
                // does not change the return value.
                PI_SetNickName(uniqueID, nickname);
            }
            // This is the result of the read, not of the optional write-back.
            return result;
        }

        /// <summary>
        /// ホスト名称を取得
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        /// <param name="hostname">ホスト名称</param>
        /// <returns></returns>
        public static bool PI_GetHostName(byte[] uniqueID, out string hostname)
        {
            // The buffer is SIZEOF_NAME (32) bytes, the size the native host-name field is assumed
            // to have. Unlike the nickname helper, this one does no semicolon replacement.
            byte[] name = new byte[SIZEOF_NAME];
            // This calls the extern overload that takes a byte[].
            bool result = PI_GetHostName(uniqueID, name);
            // Trailing NUL padding is trimmed. Characters outside ASCII become '?'.
            hostname = Encoding.ASCII.GetString(name).TrimEnd('\0');
            // hostname is always assigned, even when result is false, in which case it is built
            // from whatever the buffer holds.
            return result;
        }
        #endregion

        #region デリゲート
        /// <summary>
        /// 製品編集通知
        /// </summary>
        public delegate void CB_NOTE_PRODUCT_INFO();

        /// <summary>
        /// ソース選択編集通知
        /// </summary>
        /// <param name="division">データ区分</param>
        /// <param name="uniqueID">ユニークID</param>
        public delegate void CB_NOTE_SRC_SELECT(DIVISION division, IntPtr uniqueID);

        /// <summary>
        /// 製品編集通知（１台分）
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        public delegate void CB_NOTE_PRODUCT_INFO_UPDATE(IntPtr uniqueID);

        /// <summary>
        /// NAVNET共通コマンドの複写を受信する用のコールバック関数
        /// </summary>
        /// <param name="data">受信パケット NULL(0x00)もサイズに含まれます。</param>
        /// <param name="size">パケットサイズ</param>
        public delegate void CB_NOTE_RX_NAVNET_COMMON(IntPtr data, int size);

        /// <summary>
        /// 製品情報削除編集通知
        /// </summary>
        /// <param name="uniqueID">ユニークID</param>
        public delegate void CB_NOTE_PRODUCT_INFO_DELETE(IntPtr uniqueID);


        /// <summary>
        /// data is a native pointer that is valid only during the callback. Any registered instance
        /// must be kept referenced to avoid GC collection.
        /// </summary>
        public delegate void CB_NOTE_N2K_MATRIX(byte index, IntPtr data);

        /// <summary>
        /// Both pointers belong to native code. Copy the data out inside the callback.
        /// </summary>
        public delegate void CB_NOTE_EDIT_NICKNAME(IntPtr uniqueID, IntPtr nickname);

        /// <summary>
        /// With default marshalling, string travels as an ANSI char pointer. length is supplied
        /// separately by the sender.
        /// </summary>
        public delegate void GetMessage(int com,
            string buff,
            int length);

        #endregion

        #region 構造体
        #region 機器情報
        /// <summary>
        /// 機器情報構造体
        /// </summary>
        public struct PRODUCTINFO
        {
            /// <summary>
            /// ユニークID(MACアドレス＋予備2Byte)
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SIZEOF_UNIQUE_ID)]
            public byte[] uniqueID;
            /// <summary>
            /// 名称
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SIZEOF_NAME+1)]
            public string name;
            /// <summary>
            /// ソフトバージョン
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SIZEOF_SOFT_VER+1)]
            public string softVer;
            /// <summary>
            /// モデルバージョン
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SIZEOF_MODEL_VER+1)]
            public string modelVer;
            /// <summary>
            /// シリアルNo
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SIZEOF_SERIAL_NO+1)]
            public string serialNo;
            /// <summary>
            /// データ区分
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SIZEOF_DIVISION)]
            public byte[] division;
            /// <summary>
            /// Webブラウザコントロール
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SIZEOF_BROWSER)]
            public byte[] browser;
            /// <summary>
            /// This field reuses SIZEOF_DIVISION (16 bytes) for its width. Because the struct is
            /// laid out in order, this size must match the native field, or every offset after it
            /// will shift.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SIZEOF_DIVISION)]
            public byte[] state;
        }
        #endregion
                #region 2k製品情報
        /// <summary>
        /// NMEA2000の製品情報
        /// </summary>
        public struct N2K_PI_DATA
        {
            /// <summary>
            /// NMEA2000 定義書バージョン番号
            /// </summary>
            public UInt16 nmea2000_database_version;
            /// <summary>
            /// NMEA2000 製品コード
            /// </summary>
            public UInt16 nmea_manufacturers_product_code;
            /// <summary>
            /// 製造者独自のIDを含む文字列
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string manufacturers_model_id;
            /// <summary>
            /// 製造者独自のソフトウェアバージョンを含む文字列
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string manufacturers_software_version_code;
            /// <summary>
            ///  製造者独自の製品のバージョンを含む文字列
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string manufacturers_model_version;
            /// <summary>
            /// 製造者独自の製品のシリアル番号を含む文字列
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string manufacturers_model_serial_code;
            /// <summary>
            /// NMEA2000 Certification
            /// </summary>
            public byte nmea2000_certification_level;
            /// <summary>
            /// 負荷同期(バスが認証を受けたロードエクイバレンシ値のユニットを最大数にすることはできない)
            /// </summary>
            public byte load_equivalency;
        }

        /// <summary>
        /// NMEA2000の製品情報(アドレス付き)
        /// </summary>
        public struct N2K_ProductInfo
        {
            /// <summary>
            /// NAME_FIELD
            /// </summary>
            public NAME_FIELD nf_sa;
            /// <summary>
            /// アドレス
            /// </summary>
            public byte addr;
            /// <summary>
            /// 有効フラグ
            /// </summary>
            public uint valid;
            /// <summary>
            /// 製品情報
            /// </summary>
            public N2K_PI_DATA data;
        }
        #endregion

        #region NAME_FIELD
        /// <summary>
        /// NAME_FIELD
        /// </summary>
        public struct NAME_FIELD
        {
            #region 定義
            /// <summary>
            /// 一意識別番号
            /// </summary>
            public UInt32 UniqueNumber;
            /// <summary>
            /// メーカーコード
            /// </summary>
            public UInt16 ManufactureCode;

            /// <summary>
            /// ...解釈なし
            /// </summary>
            public byte DeviceInstanceLower;
            /// <summary>
            /// ...解釈なし
            /// </summary>
            public byte DeviceInstanceUpper;
            /// <summary>
            /// デバイス機能
            /// </summary>
            public byte DeviceFunction;
            /// <summary>
            /// 予備フィールド
            /// </summary>
            public byte Reserved;
            /// <summary>
            /// デバイスクラス
            /// </summary>
            public byte DeviceClass;
            /// <summary>
            /// システムインスタンス
            /// </summary>
            public byte SystemInstance;
            /// <summary>
            /// 工業グループ
            /// </summary>
            public byte IndustryGroup;
            /// <summary>
            /// ここを１にすると、モジュールアドレスを変更することができます。
            /// </summary>
            public byte ISOSelfConfigurable;
            #endregion
        }
        #endregion 

        #region 全情報
        /// <summary>
        /// The nickname and hostname fields are 33 bytes each, which is SIZEOF_NAME plus one for
        /// the terminator, matching the +1 used in PRODUCTINFO. Field order must follow the native
        /// struct.
        /// </summary>
        public struct PI_ALL_INFO
        {
            /// <summary>
            /// 製品情報
            /// </summary>
            public PRODUCTINFO data;
            /// <summary>
            /// ニックネーム
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string nickname;
            /// <summary>
            /// ホスト名称
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
            public string hostname;
            /// <summary>
            /// 機器情報のインデックス
            /// </summary>
            public byte no;
        };
        #endregion
        /// <summary>
        /// 初期化パラメータ
        /// ProductInfo内では、ポートNo,保存先・DataBufferSizeは無視する
        /// </summary>
        public struct PI_INIT_PARAM
        {
            /// <summary>ＰＣのＩＰアドレス</summary>
            public uint ipAddr;
            /// <summary>ＳＩＯポート数</summary>
            public UInt16 num;
            /// <summary>保存フォルダのパス</summary>
            public IntPtr data;
            /// <summary>製品情報編集コールバック</summary>
            public CB_NOTE_PRODUCT_INFO cbProductInfo;
            /// <summary>ソース選択編集コールバック</summary>
            public CB_NOTE_SRC_SELECT cbSrcSelect;
        }

        /// <summary>
        /// NMEA2000PI仕様書参照 Source Selection欄
        /// </summary>
        public enum DIVISION : ushort
        {
            /// <summary>
            /// The numeric values are sent to the DLL as a ushort. Never renumber or reorder them;
            /// add only at unused values.
            /// </summary>
            DIV_GPS					= 0,			/**< 001 GPS */
            DIV_HEADING_T			= 1,			/**< 002 HEADING(DATA_T) */
            DIV_HEADING_M			= 2,			/**< 003 HEADING(DATA_M) */
            DIV_MAG_VALIATION		= 3,			/**< 004 MAG_VALIATION */
            DIV_COURSE_AND_SPEED_REF_G	                = 4,		/**< 005 COURSE_AND_SPEED(REF_G) */
            DIV_SPEED_REF_W			= 5,			/**< 006 SPEED(REF_W) */
            DIV_DEPTH			= 6,				/**< 007 DEPTH */
            DIV_WATER_TEMP	                = 7,				/**< 008 WATER_TEMP */
            DIV_WIND_REF_TRUE		= 8,			/**< 009 WIND(REF_TRUE) */
            DIV_WIND_REF_APPARENT		= 9,		/**< 010 WIND(REF_APPARENTL) */
            DIV_TIME_AND_DATE		= 10,			/**< 011 TIME_AND_DATE */
            DIV_ROLL_PITCH		= 11,				/**< 012 ROLL,PITCH */
            DIV_AIS_VDM             	= 12,				/**< 013 AIS(VDM) */
            DIV_AIS_VDO			= 13,			/**< 014 AIS(VDO) */
            DIV_HEAVE			= 14,				/**< 015 HEAVE */
            DIV_AIR_TEMP          	= 15,					/**< 016 AIR_TEMP */
            DIV_ATMOSPHERIC_PRESSURE	        = 16,		/**< 017 ATMOSPHERIC_PRESSURE */
            DIV_RELATIVE_HUMIDITY            	= 17,	/**< 018 RELATIVE_HUMIDITY */
            DIV_RATE_OF_TURN	                	= 18,	/**< 019 RATE_OF_TURN */
            DIV_RUDDER		                = 19,		/**< 020 RUDDER */
            DIV_ENGINE_1         = 20,					/**< 021 ENGINE(No.1) */
            DIV_ENGINE_2			= 21,		/**< 022 ENGINE(No.2) */
            /// <summary>
            /// The trailing three-digit numbers in these comments run one above the enum value up
            /// to here.
            /// </summary>
            DIV_ENGINE_3			= 22,		/**< 023 ENGINE(No.3) */

            DIV_DEW_POINT		= 23,			/**< 024 DEW_POINT */
            DIV_WIND_CHILL_TEMP	        = 24,		/**< 025 WIND_CHILL_TEMP */

            DIV_RADAR		= 25,					/**< 026 RADAR */
            DIV_FISH_FINDER		= 26,	/**< 027 FISH_FINDER */
            DIV_PLOTTER		= 27,		/**< 028 PLOTTER */
            DIV_FAX			= 28,		/**< 029 FAX */
            DIV_SIRIUS	= 29,			/**< 030 SIRIUS */
            DIV_IP_CAMERA		= 30,	/**< 031 IP_CAMERA */
            DIV_ENGINE_4		= 31,			/**< 032 ENGINE(No.4) */
            DIV_CURRENT		= 32,				/**< 033 CURRENT */
            DIV_PURSUIT_TARGET	        = 33,		/**< 034 PURSUIT_TARGET */

            /// <summary>
            /// From here on the trailing comment numbers jump ahead, while the enum values
            /// themselves stay contiguous. The enum value is what gets marshalled, not the number
            /// in the comment.
            /// </summary>
            DIV_MAG_DEVIATION	= 34,		/**< 053 MAG_DEVIATION */
            DIV_DESTINATION		= 35,	/**< 054 DESTINATION */
            DIV_ROUTE_WAYPOINT	        = 36,		/**< 055 ROUTE/WAYPOINT */
            DIV_GPS_BUOY		= 37 ,			/**< 056 GPS_BUOY */
            DIV_DRDM_27MHZ	= 38,			/**< 057 DRDM(27MHz) */
            DIV_DRDM_40MHZ	= 39,			/**< 058 DRDM(40.7MHz) */
            /// <summary>
            /// This placeholder holds value 40 so the values after it keep their numbers. Do not
            /// remove it.
            /// </summary>
            DIV_NULL_40	= 40,				/**< 059 NULL */		
            DIV_NAVTEX_INTERNATIONAL	= 41, /**< 060 Navtex(Int) */
            DIV_NAVTEX_JAPANESE		= 42,	/**< 061 Navtex(Japan) */
            DIV_DUAL_SPEED_REF_G		= 43,	/**< 062 DUAL_SPEED(REF_G) */
            DIV_DUAL_SPEED_REF_W		= 44,	/**< 063 DUAL_SPEED(REF_W) */
            /// <summary>
            /// This is a placeholder that keeps 45 and 46 taken.
            /// </summary>
            DIV_NULL_45	= 45,			/**< 064 NULL */
            DIV_NULL_46	= 46,			/**< 065 NULL */
            DIV_MF_HF	= 47,			/**< 066 MF/HF */
            DIV_FISH_TRACK	= 48,			/**< 067 FISH TRACK */
            DIV_NET_SONDE	= 49,			/**< 068 NET SONDE */

            /// <summary>
            /// This is one past the last real division. It is used to address all sources at once
            /// and is not a single source, so loops over the real divisions must stop before it.
            /// </summary>
            DIV_ALL	= 50				/**< すべてのソースに対して、選択要求 */
        }

        /// <summary>
        /// GetSrcSelectionApp関数用
        /// 説明PI仕様書１２．４．７
        /// </summary>
        public enum RXCHOICE : byte
        {
            /// <summary>
            /// Values are implicit, starting at 0, and come back from native code as one byte.
            /// Reordering these members would change what each received value means.
            /// </summary>
            USE_LAN,			/**< Use LAN datagram  */
            USE_NMEA0183,		/**< Use NMEA0183 */
            USE_NMEA2000,		/**< Use NMEA2000 */
            USE_OWN,		/**< Use own datagram */
            /// <summary>
            /// This is the last member, value 4, and it means no source is in use.
            /// </summary>
            USE_UNKNOWN,		/**< Nothing */
        }
        #endregion
    }
}
