/*
 * Bridges a native GMM packet library and a native client transport to an XML schema held in
 * memory. InitialValtevikGMM registers managed callbacks with both native sides: raw packets go to
 * the GMM parser, definition replies replace the shared schema document, and Get and Set replies
 * are decoded into per-input buffers. Those decoded values are written into the schema's INPUT
 * nodes, and then a refresh callback fires with the MIN id. Outgoing requests are built from the
 * same schema, either one request per MIN id or operate packets packed from element tables. All
 * state is static, so one schema and one set of callbacks serve the whole process.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DllAccess;
using static DllAccess.GMMDllAccess;
using System.Runtime.InteropServices;
using System.Xml;
using System.IO;

namespace Ralsabex.Wrapper
{
	//**********************************************************************
	//!	@brief	CSharp用ラッパークラス
	//!
	//!	@note	なし
	//**********************************************************************
	public static class GmmCSharp
	{
		/// <summary>
		/// Tag and attribute names used to find nodes in the schema; decoded values are written
		/// into the get attribute of INPUT nodes.
		/// </summary>
		public const string ATT_MINID = "mnid";
		public const string ATT_INID = "inid";
		public const string ATT_TYPE = "type";
		public const string ATT_GET = "get";
		public const string TAG_MIN = "MIN";
		public const string TAG_INPUT = "INPUT";
		/// <summary>
		/// The one schema document shared by every lookup, decode and request method; null until a
		/// schema is loaded or getXml creates an empty one.
		/// </summary>
		private static XmlDocument current_xml = null;

		/// <summary>
		/// Registers the raw IO table and the Get, Set and GetDefinition handlers for port 0, then
		/// the packet-receive hook. Each delegate is kept in a static field and held by a GCHandle
		/// so it stays reachable while native code holds only its function pointer. The raw IO
		/// table supplies just the extended write function, leaving read, header, footer and plain
		/// write empty.
		/// </summary>
		public static void InitialValtevikGMM(string HostName)
		{
			DllAccess.ValtevikDllAccess.NcGmmClientInitialize();

			S_GMM_FUNC_RAW_IO_ARRAY API_io = new S_GMM_FUNC_RAW_IO_ARRAY();

			//	書き込み用
			gmmWriteExtend = new GMM_FUNC_RAW_WRITE_EXTEND(GmmClientWriteExtend);
			gmmFunctionWriteExtendHandle = GCHandle.Alloc(gmmWriteExtend);

			API_io.pRead = null;
			API_io.pWriteData = null;
			API_io.pWriteExtend = gmmWriteExtend;
			API_io.pWriteFooter = null;
			API_io.pWriteHeader = null;

			//	汎用関数生成
			//	Get
			gmmFunctionGet = new GMM_FUNC_ST_CLIENT_GET(GmmClientGet);
			gmmFunctionGetHandle = GCHandle.Alloc(gmmFunctionGet);
			//	Set
			gmmFunctionSet = new GMM_FUNC_ST_CLIENT_SET(GmmClientSet);
			gmmFunctionSetHandle = GCHandle.Alloc(gmmFunctionSet);
			//	GetDefinition
			gmmFunctionGetDefinition = new GMM_FUNC_ST_CLIENT_GET_DEF(GmmClientGetDefinition);
			gmmFunctionGetDefinitionHandle = GCHandle.Alloc(gmmFunctionGetDefinition);


			//	[ポート0]生データ受信送信関数を登録
			GMMDllAccess.GMM_IM_EntryIOFunction(0, ref API_io);
			//	[ポート0]汎用送信関数を登録
			GMMDllAccess.GMM_ST_EntryClientSetFunction(0, gmmFunctionSet);
			//	[ポート0]汎用取得関数を登録
			GMMDllAccess.GMM_ST_EntryClientGetFunction(0, gmmFunctionGet);
			//	[ポート0]汎用定義取得関数を登録
			GMMDllAccess.GMM_ST_EntryClientGetDefFunction(0, gmmFunctionGetDefinition);
			//	パケット受信時に上位アプリケーションに通知する関数を登録
			ncFunctionGmmClientReceivePacket = GmmClientReceivePacket;
			ncFunctionGmmClientReceivePacketHandle = GCHandle.Alloc(ncFunctionGmmClientReceivePacket);
			DllAccess.ValtevikDllAccess.NcGmmClientEntryFunctionReceivePacket(ncFunctionGmmClientReceivePacket);

		}

		/// <summary>
		/// Encoding.ASCII turns any non-ASCII character into '?', so the host name must be plain
		/// ASCII to reach the native call unchanged; index is passed through as given.
		/// </summary>
		public static void ValtevikClientConnectServer(string HostName, int index)
		{
			byte[] ServerHostName = Encoding.ASCII.GetBytes(HostName);
			DllAccess.ValtevikDllAccess.NcGmmClientConnectServer(ServerHostName, index);
		}

		/// <summary>
		/// The static delegate references plus their GCHandles keep the function pointers handed to
		/// native code valid for as long as they are registered.
		/// </summary>
		private static GMM_FUNC_RAW_WRITE_EXTEND gmmWriteExtend = null;
		private static GCHandle gmmFunctionWriteExtendHandle;

		private static GMM_FUNC_ST_CLIENT_GET gmmFunctionGet = null;
		private static GCHandle gmmFunctionGetHandle;

		private static GMM_FUNC_ST_CLIENT_SET gmmFunctionSet = null;
		private static GCHandle gmmFunctionSetHandle;

		private static GMM_FUNC_ST_CLIENT_GET_DEF gmmFunctionGetDefinition = null;
		private static GCHandle gmmFunctionGetDefinitionHandle;

		private static ValtevikDllAccess.VALTEVIK_FUNC_GMM_CLIENT_RECEIVE_PACKET ncFunctionGmmClientReceivePacket = null;
		private static GCHandle ncFunctionGmmClientReceivePacketHandle;
		//	通知デリゲートタイプ
		public delegate void RefreshDatabase(uint mnid);
		/// <summary>
		/// Single subscriber, called with the MIN id after each Get or Set reply that matched a
		/// schema node; EntryRefreshDatabase replaces it, and null turns notification off.
		/// </summary>
		private static RefreshDatabase RefreshDatabaseCallback = null;

		//-----------------------------------------------------------------------------
		//	ネットワークスキーマファイル（XML）取得/解析処理
		//-----------------------------------------------------------------------------
		//	blocking method.
		private static E_GMM_ERR_TYPE analyzeXmlByteToXml(IntPtr pData, uint size)
		{
			// Marshal.Copy and MemoryStream.Write take an int count, so sizes above Int32.MaxValue
			// are refused before any copy.
			if (size > Int32.MaxValue)
			{
				return E_GMM_ERR_TYPE.E_GMM_ERR_ARG_INVALID;
			}

			byte[] data = new byte[size];
			using (MemoryStream ms = new MemoryStream())
			{
				XmlDocument xml = new XmlDocument();
				// A null resolver stops the loader from fetching external DTDs or entities.
				xml.XmlResolver = null;
				Marshal.Copy(pData, data, 0, (int)size);
				ms.Write(data, 0, (int)size);
				ms.Position = 0;

				try
				{
					xml.Load(ms);
				}
				catch (Exception e)
				{
					// A parse failure is logged and the previously loaded schema stays in place,
					// because setXml is reached only on success.
					TransmitSentence.LogOutput(
						ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1,
						"GMM: " + e.ToString());
					return E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
				}
				setXml(xml);
			}
			return E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
		}

		//	blocking method.
		public static E_GMM_ERR_TYPE analyzeXmlByteToXml(string xml_string, uint size)
		{
			XmlDocument xml = new XmlDocument();
			xml.XmlResolver = null;

			// Null text is refused with ARG_NULL, which callers can tell apart from FAILURE for
			// malformed XML.
			if (xml_string == null)
			{
				return E_GMM_ERR_TYPE.E_GMM_ERR_ARG_NULL;
			}

			try
			{
				xml.LoadXml(xml_string);
			}
			catch (Exception e)
			{
				TransmitSentence.LogOutput(
						ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1,
						"GMM: " + e.ToString());
				return E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
			}

			setXml(xml);
			return E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
		}

		//	private method.
		private static E_GMM_ERR_TYPE setXml(XmlDocument xml)
		{
			//	If current Xml data had exist , release current Xml data before set current Xml data.
			if (current_xml != null)
			{
				// Nodes that callers obtained from the old document still point into it and no
				// longer receive decoded values after the swap.
				releaseXml();
			}

			current_xml = xml;

			return E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
		}

		//	private void method.
		private static void releaseXml()
		{
			//	GC処理で自動で解放されるので、nullを入れるだけで大丈夫なはず。
			current_xml = null;
		}

		/// <summary>
		/// Loads the schema from a file path; on error the old schema is kept and the failure shows
		/// only in the log.
		/// </summary>
		public static void getLocalXml(string path)
		{
			XmlDocument xml = new XmlDocument();
			xml.XmlResolver = null;

			try
			{
				xml.Load(path);
			}
			catch (Exception e)
			{
				TransmitSentence.LogOutput(
						ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1,
						"GMM: " + e.ToString());
				return;
			}

			//	NetworkSchemaをセット
			setXml(xml);
		}

		public static void getXml(out XmlDocument xml)
		{
			// Never hands out null: with no schema loaded it stores a fresh empty document as the
			// current one, after which searches find no MIN nodes and sendRequestCurrentAll
			// returns true without sending. The returned object is the shared instance, so changes
			// made through it affect every lookup.
			if (current_xml == null)
			{
				current_xml = new XmlDocument();
			}
			xml = current_xml;
		}


		//-----------------------------------------------------------------------------
		//	XMLファイル項目情報取得処理
		//-----------------------------------------------------------------------------
		public static Boolean getXmlNodeByIndex(UInt32 index, out XmlNode node)
		{
			// Finds a MIN node by its mnid attribute; see searchDataByIndex for the matching
			// rules.
			return searchDataByIndex(index, out node);
		}

		public static Boolean getXmlNodeByInputId(XmlNode mnid_node, UInt16 index, out XmlNode inid_node)
		{
			UInt16 id = 0;
			System.Collections.IEnumerator ienum = null;

			// Looks only at direct children and does not stop at a match, so with duplicates the
			// last one wins: INPUT inid="3" followed by INPUT inid="03" both parse to 3, and the
			// second is returned. Children with a missing or non-numeric inid are skipped.
			XmlNodeList xmlNodes = mnid_node.ChildNodes;
			ienum = xmlNodes.GetEnumerator();
			inid_node = null;
			Boolean find = false;
			while (ienum.MoveNext())
			{
				XmlNode node = (XmlNode)ienum.Current;
				if (node.Name.Equals(TAG_INPUT))
				{
					if (node.Attributes[ATT_INID] != null)
					{
						if (UInt16.TryParse(node.Attributes[ATT_INID].Value, out id))
						{
							if (id == index)
							{
								inid_node = node;
								find = true;
							}
						}
					}
				}
			}

			return find;
		}

		//-----------------------------------------------------------------------------
		//	通知処理セット
		//-----------------------------------------------------------------------------
		public static void EntryRefreshDatabase(RefreshDatabase func)
		{
			RefreshDatabaseCallback = func;
		}

		//-----------------------------------------------------------------------------
		//	受信データセット（IM/ST系で共用）
		//-----------------------------------------------------------------------------
		private static E_GMM_ERR_TYPE setData(UInt32 index, IntPtr pData, UInt32 size)
		{
			// Shared handler for Get and Set replies. It finds the MIN node whose mnid equals
			// index, builds a native buffer per INPUT child, lets GMM_ST_AnalyzeDataTable decode
			// pData into those buffers, copies the values into each INPUT's get attribute and
			// frees the buffers. An unknown index returns FAILURE without notifying. Otherwise the
			// refresh callback runs and NONE is returned, and if decoding did not return NONE the
			// attributes keep their old values.
			XmlNode mnid_node = null;
			Boolean result = false;
			S_GMM_ST_DATA_ELEMENT[] table;
			E_GMM_ERR_TYPE rc;
			UInt32 analyze_size = 0;
			UInt32 table_len = 0;

			//	INDEXからXMLNode取得
			result = searchDataByIndex(index, out mnid_node);
			if (mnid_node != null && result != false)
			{
				//	テーブルエリア作成
				Boolean rc_creatxArea = createDataArea(mnid_node, out table);
				if (rc_creatxArea == true)
				{
					table_len = (UInt32)table.Length;
					//	実データ解析
					rc = GMMDllAccess.GMM_ST_AnalyzeDataTable(pData, size, table, table_len, ref analyze_size);
					if (rc == E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
					{
						//	データ格納
						setXmlDataMinId(mnid_node, table);
					}
					// Runs whether or not decoding returned NONE, so the HGlobal memory from
					// createDataArea is released either way.
					releaseDataArea(table);
				}
			}
			else
			{
				return E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
			}

			//	コールバック処理
			if (RefreshDatabaseCallback != null)
			{
				RefreshDatabaseCallback(index);
			}
			return E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
		}

		//-----------------------------------------------------------------------------
		//	一項目単位のXMLへの解析情報保存
		//-----------------------------------------------------------------------------
		static Boolean setXmlDataInputId(XmlNode node , S_GMM_ST_DATA_ELEMENT element)
		{
			// Overwrites an existing get attribute, so each INPUT node needs that attribute
			// already present in the schema.
			node.Attributes[ATT_GET].Value = convertElementData(element);
			return true;
		}

		//-----------------------------------------------------------------------------
		//	現在の設定ロードXML中のMNIDノード検索
		//-----------------------------------------------------------------------------
		private static Boolean searchDataByIndex(UInt32 index, out XmlNode node)
		{
			XmlNode temp_node = null;
			Boolean res = false;
			System.Collections.IEnumerator ienum = null;

			node = null;

			//	If current XML doesn't exist, return false.
			if (current_xml == null)
			{
				return false;
			}

			// GetElementsByTagName finds MIN elements at any depth, in document order; the loop
			// condition stops at the first one whose mnid parses and equals index. Missing,
			// non-numeric or out-of-range mnid values are skipped, and "12" and "0012" both match
			// 12.
			XmlNodeList xmlNodes = current_xml.GetElementsByTagName(TAG_MIN);
			ienum = xmlNodes.GetEnumerator();

			UInt32 mnid;

			while (ienum.MoveNext() && res == false)
			{
				temp_node = (XmlNode)ienum.Current;
				if (temp_node.Attributes[ATT_MINID] != null)
				{
					if (UInt32.TryParse(temp_node.Attributes[ATT_MINID].Value, out mnid))
					{
						if (index == mnid)
						{
							node = temp_node;
							res = true;
						}
					}
				}
			}

			return res;
		}

		//-----------------------------------------------------------------------------
		//	対象入力IDの解析可能領域の生成
		//-----------------------------------------------------------------------------
		private static Boolean createDataArea(XmlNode node, out S_GMM_ST_DATA_ELEMENT[] table)
		{

			// Makes two passes over the direct children: the first counts INPUT nodes to size the
			// array, the second fills one entry per INPUT that has an inid attribute. Each typed
			// entry gets an HGlobal buffer of convertTypeToSize bytes, which the caller must free
			// with releaseDataArea; the method always returns true.
			System.Collections.IEnumerator ienum = null;
			UInt32 count = 0;
			UInt32 counter = 0;
			UInt16 inid = 0;
			UInt16 type = 0;

			XmlNodeList xmlNodes = node.ChildNodes;
			ienum = xmlNodes.GetEnumerator();

			while (ienum.MoveNext())
			{
				XmlNode cNode = (XmlNode)ienum.Current;
				if (cNode.Name.Equals(TAG_INPUT))
				{
					count++;
				}
			}
			// Sized by every INPUT, while counter advances only for INPUTs carrying inid. With
			// three INPUTs and one lacking inid, the last slot keeps its default zero id, type,
			// size and pointer.
			table = new S_GMM_ST_DATA_ELEMENT[count];

			ienum = xmlNodes.GetEnumerator();
			while (ienum.MoveNext())
			{
				XmlNode cNode = (XmlNode)ienum.Current;
				if (cNode.Name.Equals(TAG_INPUT))
				{
					if (cNode.Attributes[ATT_INID] != null)
					{
						if (UInt16.TryParse(cNode.Attributes[ATT_INID].Value, out inid))
						{
							// If inid does not parse, the entry still takes a slot and its
							// input_id stays 0.
							table[counter].input_id = inid;
						}
						// An unparsable type gives type and size 0 and no buffer, which leaves
						// pData at IntPtr.Zero so releaseDataArea skips it.
						if (UInt16.TryParse(cNode.Attributes[ATT_TYPE].Value, out type))
						{
							table[counter].type = type;
							table[counter].size = convertTypeToSize(type);
							table[counter].pData = Marshal.AllocHGlobal((Int32)table[counter].size);

						}
						else
						{
							table[counter].type = 0;
							table[counter].size = 0;
						}
						counter++;
					}
				}
			}

			return true;
		}

		public static void releaseDataArea(S_GMM_ST_DATA_ELEMENT[] table)
		{
			//	変換データ格納エリアの解放
			for (int i = 0; i < table.Length; i++)
			{
				// Freed pointers are not cleared in the array, so each table must be released
				// exactly once.
				if (table[i].pData != IntPtr.Zero)
				{
					Marshal.FreeHGlobal(table[i].pData);
				}
			}
		}
		/// <summary>
		/// Public form of createDataArea; table is null and false is returned when no MIN node
		/// matches index.
		/// </summary>
		public static Boolean createDataAreaByIndex(UInt32 index, out S_GMM_ST_DATA_ELEMENT[] table)
		{
			XmlNode node = null;
			Boolean res = false;
			table = null;

			if (searchDataByIndex(index, out node))
			{
				res = createDataArea(node, out table);
			}
			else
			{
				res = false;
			}

			return res;
		}

		//-----------------------------------------------------------------------------
		//	SAB/ITC系の受信データを振り分ける
		//-----------------------------------------------------------------------------
		private static Boolean setXmlDataMinId(XmlNode node, S_GMM_ST_DATA_ELEMENT[] table)
		{
			// For each INPUT child with a numeric inid, every table entry carrying that id is
			// converted and written in order, so duplicate ids in the table leave the last
			// matching entry's value. Always returns true.
			System.Collections.IEnumerator ienum = null;

			XmlNodeList xmlNodes = node.ChildNodes;
			ienum = xmlNodes.GetEnumerator();
			UInt16 id;
			while (ienum.MoveNext())
			{
				XmlNode cNode = (XmlNode)ienum.Current;
				if (cNode.Name.Equals(TAG_INPUT))
				{
					if (cNode.Attributes[ATT_INID] != null)
					{
						if (UInt16.TryParse(cNode.Attributes[ATT_INID].Value, out id))
						{
							for (int i = 0; i < table.Length; i++)
							{
								if (table[i].input_id == id)
								{
									setXmlDataInputId(cNode, table[i]);
								}
							}
						}
					}
				}
			}

			return true;
		}

		//-----------------------------------------------------------------------------
		//	変数データの文字列への変換
		//-----------------------------------------------------------------------------
		private static string convertElementData(S_GMM_ST_DATA_ELEMENT element)
		{
			// Copies element.size bytes out of the native buffer, then decodes them by type with
			// BitConverter, which reads in the host's byte order. Any type without a branch, VOID
			// included, gives an empty string.
			string data = null;
			byte[] buff = new byte[element.size];
			System.Runtime.InteropServices.Marshal.Copy(element.pData, buff, 0, (int)element.size);
			//	データタイプにより変換
			if (element.type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_BOOL)
			{
				data = (BitConverter.ToBoolean(buff, 0)).ToString();
			}
			else if (element.type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_BOOL8)
			{
				// BOOL8 is shown as the raw byte value, for example "1", while BOOL becomes "True"
				// or "False".
				data = buff[0].ToString();
			}
			else if (element.type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_FLOAT)
			{
				// FLOAT is decoded as an 8-byte double, matching the DOUBLE size that
				// convertTypeToSize assigns; the text follows the current culture's number format.
				data = (BitConverter.ToDouble(buff, 0)).ToString();
			}
			else if (element.type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_INT16)
			{
				data = (BitConverter.ToInt16(buff, 0)).ToString();
			}
			else if (element.type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_INT32)
			{
				data = (BitConverter.ToInt32(buff, 0)).ToString();
			}
			else if (element.type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_MAC)
			{
				// MAC bytes become hyphen-separated hex pairs: bytes 0x0A and 0x1B give "0A-1B".
				data = (BitConverter.ToString(buff, 0)).ToString();
			}
			else if (element.type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_UINT16)
			{
				data = BitConverter.ToUInt16(buff, 0).ToString();
			}
			else if (element.type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_UINT32)
			{
				data = BitConverter.ToUInt32(buff, 0).ToString();
			}
			else
			{
				data = "";
			}

			return data;
		}

		//-----------------------------------------------------------------------------
		//	サイズ解析結果をタイプから変換処理
		//-----------------------------------------------------------------------------
		private static UInt32 convertTypeToSize(ushort type)
		{
			// The byte count chosen here is used both to allocate each buffer and to copy it back
			// out. Signed and unsigned types of equal width share one size, BOOL8 shares the BOOL
			// size, MAC uses the INT16 size, and VOID or any unlisted type maps to the NULL size.
			E_GMM_ST_DATASIZE size;
			//	データタイプにより変換
			if (type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_BOOL)
			{
				size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_BOOL;
			}
			else if (type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_BOOL8)
			{
				size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_BOOL;
			}
			else if (type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_FLOAT)
			{
				size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_DOUBLE;
			}
			else if (type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_INT16)
			{
				size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_INT16;
			}
			else if (type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_INT32)
			{
				size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_INT32;
			}
			else if (type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_MAC)
			{
				size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_INT16;
			}
			else if (type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_UINT16)
			{
				size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_INT16;
			}
			else if (type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_UINT32)
			{
				size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_INT32;
			}
			else if (type == (ushort)E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_VOID)
			{
				size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_NULL;
			}
			else
			{
				size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_NULL;
			}

			return (UInt32)size;
		}

		//-----------------------------------------------------------------------------
		//	IM/ST系の送信メソッド群
		//-----------------------------------------------------------------------------

		//	ネットワークスキーマファイル（XML）データ取得要求
		public static E_GMM_ERR_TYPE sendRequestNetworkXml(byte port)
		{

			// Requests the schema on port with no payload; GmmClientGetDefinition, registered as
			// the definition handler, is the method that replaces the shared document.
			return GMMDllAccess.GMM_ST_SendRequestDefine(port, null, 0);
		}

		//	従来インターフェース送信用
		public static E_GMM_ERR_TYPE sendRequestOperate(byte port, UInt32 id, S_GMM_ST_DATA_ELEMENT[] data)
		{

			// Packs the element table into a 1024-byte buffer; GMM_ST_MakeDataTable reports the
			// used length in packet_size, and only that many bytes are sent to id.
			E_GMM_ERR_TYPE rc = E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
			byte[] buff = new byte[1024];
			UInt32 data_cnt = 0;
			UInt32 packet_size = 0;

			if (data == null)
			{
				return E_GMM_ERR_TYPE.E_GMM_ERR_ARG_INVALID;
			}
			//	パケットデータ格納
			data_cnt = (UInt32)data.Length;
			rc = GMMDllAccess.GMM_ST_MakeDataTable(buff, 1024, data, data_cnt, ref packet_size);
			if (rc == E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
			{
				try
				{
					//	書き込み関数呼び出し
					rc = GMMDllAccess.GMM_ST_SendRequestOperate(port, id, buff, packet_size);
				}
				catch (AccessViolationException e)
				{
					// Native faults during the send are logged instead of being passed to the
					// caller.
					TransmitSentence.LogOutput(
						ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1,
						"GMM: " + e.ToString());
				}
				catch (SEHException e)
				{
					TransmitSentence.LogOutput(
						ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1,
						"GMM: " + e.ToString());
				}
			}

			return rc;
		}

		// データ取得要求
		public static E_GMM_ERR_TYPE sendRequestCurrent(byte port, UInt32 id)
		{
			// Requests current values for one MIN id with no payload; GmmClientGet, registered as
			// the Get handler, passes replies to setData. A native fault leaves rc at FAILURE.
			E_GMM_ERR_TYPE rc = E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;

			try
			{
				rc = GMMDllAccess.GMM_ST_SendRequestCurrent(port, id, null, 0);
			}
			catch (AccessViolationException e)
			{
				TransmitSentence.LogOutput(
					ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1,
					"GMM: " + e.ToString());
			}
			catch (SEHException e)
			{
				TransmitSentence.LogOutput(
					ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1,
					"GMM: " + e.ToString());
			}

			return rc;
		}

		//-----------------------------------------------------------------------------
		//	設定テーブル内の入力ＩＤ全項目のデータ要求
		//-----------------------------------------------------------------------------
		public static Boolean sendRequestCurrentAll(byte port)
		{

			// Sends one current request per MIN element with a numeric mnid, in document order.
			// Individual return codes are not collected, so true means only that a schema was
			// loaded.
			System.Collections.IEnumerator ienum = null;

			XmlNode temp_node = null;

			//	If current XML doesn't exist, return false.
			if (current_xml == null)
			{
				return false;
			}

			XmlNodeList xmlNodes = current_xml.GetElementsByTagName(TAG_MIN);
			ienum = xmlNodes.GetEnumerator();

			UInt32 mnid;

			while (ienum.MoveNext())
			{
				temp_node = (XmlNode)ienum.Current;
				if (temp_node.Attributes[ATT_MINID] != null)
				{
					if (UInt32.TryParse(temp_node.Attributes[ATT_MINID].Value, out mnid))
					{
						sendRequestCurrent(port, mnid);
					}
				}
			}

			return true;
		}

		//-----------------------------------------------------------------------------
		//	機能：	書き込み
		//-----------------------------------------------------------------------------
		public static E_GMM_ERR_TYPE GmmClientWriteExtend(IntPtr pData, UInt32 size,
			ref S_GMM_WRITE_RESULT pResult, E_GMM_RAW_WRITE_MODE mode)
		{

			// Outgoing raw bytes from the GMM library are copied to a managed array and written on
			// client index 0, with mode passed as its numeric value.
			byte[] data = new byte[size];
			Marshal.Copy(pData, data, 0, (Int32)size);
			DllAccess.ValtevikDllAccess.NcGmmClientWrite(0, data, size, (UInt32)mode);

			return E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
		}

		//	SNNpacketReceiveの後に使用する
		public static void GmmClientReceivePacket(byte port, IntPtr pData, UInt32 size)
		{
			// Hands each raw packet from the client transport to the GMM parser for the given
			// port.
			GMMDllAccess.GMM_ST_AnalyzePacketExtend(port, pData, size);
		}

		//	取得応答
		public static E_GMM_ERR_TYPE GmmClientGet(UInt32 index, IntPtr pData, UInt32 size)
		{
			// Get and Set replies share one path, so both update the schema and fire the refresh
			// callback the same way.
			return setData(index, pData, size);
		}

		//	設定応答
		public static E_GMM_ERR_TYPE GmmClientSet(UInt32 index, IntPtr pData, UInt32 size)
		{
			return setData(index, pData, size);
		}

		public static E_GMM_ERR_TYPE GmmClientGetDefinition(IntPtr pData, UInt32 size)
		{
			// Definition data is parsed as schema XML and replaces current_xml only if parsing
			// succeeds.
			return analyzeXmlByteToXml(pData, size);
		}
	}
}
