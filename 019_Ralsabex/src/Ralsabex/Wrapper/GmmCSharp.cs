using System;
using System.Collections;
using System.Collections.Generic;

using System.Text;
using DllAccess;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Xml.XPath;


namespace Ralsabex.Wrapper
{
    using IntPtr = System.IntPtr;
    using E_GMM_ERR_TYPE = DllAccess.GMMDllAccess.E_GMM_ERR_TYPE;
    using S_GMM_ST_DATA_ELEMENT = DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT;
    using S_GMM_WRITE_RESULT = DllAccess.GMMDllAccess.S_GMM_WRITE_RESULT;
    using E_GMM_RAW_WRITE_MODE = DllAccess.GMMDllAccess.E_GMM_RAW_WRITE_MODE;
    using E_GMM_ST_DATASIZE = DllAccess.GMMDllAccess.E_GMM_ST_DATASIZE;
    using E_GMM_ST_DATATYPE = DllAccess.GMMDllAccess.E_GMM_ST_DATATYPE;
    using E_GMM_ST_DATATYPE_DEF = DllAccess.GMMDllAccess.E_GMM_ST_DATATYPE_DEF;

    /**
     *
     * @brief   Represents manager for gmm c sharp.
     */

    public static class GmmCSharp
    {
        /**
         * @brief   Callback invoked after the data of a MIN has been refreshed.
         */

        public delegate void RefreshDatabase(uint mnid);
        /**
         * @property    private static RefreshDatabase RefreshDatabaseCallback = null;
         *
         * @brief   Gets the refresh database callback.
         */

        private static RefreshDatabase RefreshDatabaseCallback = null;
        public static void EntryRefreshDatabase(RefreshDatabase func)
        {
            RefreshDatabaseCallback = func;
        }
        /**
         * @brief   Attribute name of the MIN identifier.
         */

        public  const string ATT_MINID = "mnid";
        /**
         * @brief   Attribute name of the input identifier.
         */

        public const string ATT_INID = "inid";
        /**
         * @brief   Attribute name of the data type.
         */

        public const string ATT_TYPE = "type";
        /**
         * @brief   Attribute name of the received value.
         */

        public const string ATT_GET = "get";
        /**
         * @brief   Tag name of a MIN element.
         */

        public const string TAG_MIN = "MIN";
        /**
         * @brief   Tag name of an input element.
         */

        public const string TAG_INPUT = "INPUT";

        /**
         * @property    private static XmlDocument current_xml;
         *
         * @brief   Gets the current xml.
         *
         * @return  The current xml.
         */

        private static XmlDocument current_xml;
        /**
         * @property    private static GCHandle gmmFunctionWriteExtendHandle;
         *
         * @brief   Gets the gmm function write extend handle.
         */

        private static GCHandle gmmFunctionWriteExtendHandle;
        /**
         * @property    private static DllAccess.GMMDllAccess.GMM_FUNC_RAW_WRITE_EXTEND gmmWriteExtend;
         *
         * @brief   Gets the gmm write extend.
         */

        private static DllAccess.GMMDllAccess.GMM_FUNC_RAW_WRITE_EXTEND gmmWriteExtend;
        /**
         * @property    private static GCHandle gmmFunctionGetHandle;
         *
         * @brief   Gets the gmm function get handle.
         */

        private static GCHandle gmmFunctionGetHandle;
        /**
         * @property    private static DllAccess.GMMDllAccess.GMM_FUNC_ST_CLIENT_GET gmmFunctionGet;
         *
         * @brief   Gets the gmm function get.
         */

        private static DllAccess.GMMDllAccess.GMM_FUNC_ST_CLIENT_GET gmmFunctionGet;
        /**
         * @property    private static GCHandle gmmFunctionSetHandle;
         *
         * @brief   Gets the gmm function set handle.
         */

        private static GCHandle gmmFunctionSetHandle;
        /**
         * @property    private static DllAccess.GMMDllAccess.GMM_FUNC_ST_CLIENT_SET gmmFunctionSet;
         *
         * @brief   Gets the gmm function set.
         */

        private static DllAccess.GMMDllAccess.GMM_FUNC_ST_CLIENT_SET gmmFunctionSet;
        /**
         * @property    private static GCHandle gmmFunctionGetDefinitionHandle;
         *
         * @brief   Gets the gmm function get definition handle.
         */

        private static GCHandle gmmFunctionGetDefinitionHandle;
        /**
         * @property    private static DllAccess.GMMDllAccess.GMM_FUNC_ST_CLIENT_GET_DEF gmmFunctionGetDefinition;
         *
         * @brief   Gets the gmm function get definition.
         */

        private static DllAccess.GMMDllAccess.GMM_FUNC_ST_CLIENT_GET_DEF gmmFunctionGetDefinition;
        /**
         * @property    private static GCHandle ncFunctionGmmClientReceivePacketHandle;
         *
         * @brief   Gets the nc function gmm client receive packet handle.
         */

        private static GCHandle ncFunctionGmmClientReceivePacketHandle;
        /**
         * @property    private static DllAccess.ValtevikDllAccess.VALTEVIK_FUNC_GMM_CLIENT_RECEIVE_PACKET ncFunctionGmmClientReceivePacket;
         *
         * @brief   Gets the nc function gmm client receive packet.
         */

        private static DllAccess.ValtevikDllAccess.VALTEVIK_FUNC_GMM_CLIENT_RECEIVE_PACKET ncFunctionGmmClientReceivePacket;


        /**
         * @fn  public static void InitialValtevikGMM(string HostName)
         *
         * @brief   Initial valtevik gmm.
         *
         * @param   HostName    Name of the host.
         */

        public static void InitialValtevikGMM(string HostName)
        {
            // Initialise the native client before any callbacks are registered, so the
            // registration calls below have a live client to attach to.
            DllAccess.ValtevikDllAccess.NcGmmClientInitialize();

            // Only the extended write slot is filled. The read, data, header and footer slots stay
            // null, so all native raw output goes through GmmClientWriteExtend.
            DllAccess.GMMDllAccess.S_GMM_FUNC_RAW_IO_ARRAY ioArray = new DllAccess.GMMDllAccess.S_GMM_FUNC_RAW_IO_ARRAY();

            gmmWriteExtend = GmmClientWriteExtend;

            // The native library keeps this delegate and calls it later. The GCHandle stops the
            // garbage collector from collecting it while the native side still holds a pointer to
            // it. Reassigning the field without a handle would leave a dangling function pointer.
            gmmFunctionWriteExtendHandle = GCHandle.Alloc(gmmWriteExtend);


            ioArray.pRead = null;
            ioArray.pWriteData = null;
            ioArray.pWriteExtend = gmmWriteExtend;
            ioArray.pWriteFooter = null;
            ioArray.pWriteHeader = null;

           
            // Each delegate is stored in a static field and also pinned by a GCHandle. These
            // handles are never freed here, so the callbacks stay valid for the life of the
            // process. Calling this method a second time allocates new handles and leaves the old
            // ones alive.
            gmmFunctionGet = GmmClientGet;
            gmmFunctionGetHandle = GCHandle.Alloc(gmmFunctionGet);
            gmmFunctionSet = GmmClientSet;
            gmmFunctionSetHandle = GCHandle.Alloc(gmmFunctionSet);
            gmmFunctionGetDefinition = GmmClientGetDefinition;
            gmmFunctionGetDefinitionHandle = GCHandle.Alloc(gmmFunctionGetDefinition);

            // Every registration uses slot 0, and GmmClientWriteExtend also writes to port 0. The
            // client supports only this single channel.
            DllAccess.GMMDllAccess.GMM_IM_EntryIOFunction(0, ref ioArray);
            DllAccess.GMMDllAccess.GMM_ST_EntryClientSetFunction(0, gmmFunctionSet);
            DllAccess.GMMDllAccess.GMM_ST_EntryClientGetFunction(0, gmmFunctionGet);
            DllAccess.GMMDllAccess.GMM_ST_EntryClientGetDefFunction(0, gmmFunctionGetDefinition);

            // Incoming network packets are passed straight to the native packet analyser. That
            // analyser in turn calls the Get, Set and GetDefinition callbacks registered above.
            ncFunctionGmmClientReceivePacket = GmmClientReceivePacket;

            ncFunctionGmmClientReceivePacketHandle = GCHandle.Alloc(ncFunctionGmmClientReceivePacket);

            DllAccess.ValtevikDllAccess.NcGmmClientEntryFunctionReceivePacket(ncFunctionGmmClientReceivePacket);
        }

        /**
         * @fn  public static void ValtevikClientConnectServer(string HostName, int index)
         *
         * @brief   Valtevik client connect server.
         *
         * @param   HostName    Name of the host.
         * @param   index       Index of the connection.
         */

        public static void ValtevikClientConnectServer(string HostName, int index)
        {
            // The host name is sent as ASCII bytes. Any non-ASCII character becomes '?' before it
            // reaches the native connect call.
            byte[] name = Encoding.ASCII.GetBytes(HostName);
            ValtevikDllAccess.NcGmmClientConnectServer(name, index);
        }

        /**
         * @fn  private static E_GMM_ERR_TYPE analyzeXmlByteToXml(IntPtr pData, uint size)
         *
         * @brief   Analyze xml byte to xml.
         *
         * @param   pData   The data.
         * @param   size    The size.
         */

        private static E_GMM_ERR_TYPE analyzeXmlByteToXml(IntPtr pData, uint size)
        {
            byte[] xmlByteTemp = new byte[size];

            XmlDocument xmlDoc = new XmlDocument();
            // With XmlResolver set to null, external entities and DTDs are not fetched while the
            // document loads.
            xmlDoc.XmlResolver = null;

            using (MemoryStream ms = new MemoryStream())
            {
                // The size is checked before the copy because Marshal.Copy and MemoryStream.Write
                // take an int length. A size above int.MaxValue would wrap to a negative length.
                // The byte array above is already allocated at the full unsigned size by this
                // point.
                if (size > int.MaxValue)
                    return E_GMM_ERR_TYPE.E_GMM_ERR_ARG_INVALID;

                Marshal.Copy(pData, xmlByteTemp, 0, (int)size);

                ms.Write(xmlByteTemp, 0, (int)size);
                ms.Position = 0;

                try
                {
                    // Loading from a stream lets XmlDocument detect the encoding from the byte
                    // order mark or the XML declaration in the native buffer.
                    xmlDoc.Load(ms);
                }
                catch(Exception error)
                {
                    TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1,"GMM: " + error.ToString());
                    // If parsing fails, the previous document stays in place as current_xml, so
                    // old lookups keep working.
                    return E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
                }

                setXml(xmlDoc);
            }

            return E_GMM_ERR_TYPE.E_GMM_ERR_NONE;

        }

        /**
         * @fn  public static E_GMM_ERR_TYPE analyzeXmlByteToXml(string xml_string, uint size)
         *
         * @brief   Analyze xml byte to xml.
         *
         * @param   xml_string  The xml string.
         * @param   size        The size.
         */

        public static E_GMM_ERR_TYPE analyzeXmlByteToXml(string xml_string,uint size)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

            // The null check returns ARG_NULL instead of letting LoadXml throw. The size argument
            // is not used by this overload.
            if (xml_string == null)
                return E_GMM_ERR_TYPE.E_GMM_ERR_ARG_NULL;

            try
            {
                xmlDoc.LoadXml(xml_string);
            }
            catch (Exception error)
            {
                TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError,1, "GMM: " + error.ToString());
                return E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
            }

            setXml(xmlDoc);

            return E_GMM_ERR_TYPE.E_GMM_ERR_NONE;

        }

        /**
         * @fn  static private E_GMM_ERR_TYPE setXml(XmlDocument xml)
         *
         * @brief   Sets an xml.
         *
         * @param   xml The xml.
         */

        static private E_GMM_ERR_TYPE setXml(XmlDocument xml)
        {
            // The old document is dropped before the new one is installed. Lookups only ever see
            // one document, and the node references they found earlier belong to the replaced
            // document.
            if (current_xml != null)
                releaseXml();

            current_xml = xml;

            return E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
        }

        /**
         * @fn  static private void releaseXml()
         *
         * @brief   Releases the xml.
         */

        static private void releaseXml()
        {
            current_xml = null;
        }

        /**
         * @fn  public static void getLocalXml(string path)
         *
         * @brief   Gets a local xml.
         *
         * @param   path    Full pathname of the file.
         */

        public static void getLocalXml(string path)
        {
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            try
            {                
                // A missing or malformed file is logged and the current document is left
                // unchanged.
                xml.Load(path);                
            }
            catch (Exception error)
            {
                TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError,1,"GMM: " + error.ToString());
                return;
            }

            setXml(xml);
        }

        /**
         * @fn  public static void getXml(out XmlDocument xml)
         *
         * @brief   Gets an xml.
         *
         * @param [out] xml The xml.
         */

        public static void getXml(out XmlDocument xml)
        {
            // Callers always receive a non-null document. When nothing has been loaded yet, an
            // empty one is created and kept as the current document, so later callers share that
            // same instance.
            if (current_xml == null)
                current_xml = new XmlDocument();

            xml = current_xml;
        }        

        /**
         * @fn  public static bool getXmlNodeByIndex(uint index,out XmlNode node)
         *
         * @brief   Gets an xml node by index.
         *
         * @param   index       The MIN identifier.
         * @param [out] node    The node.
         *
         * @return  true if it succeeds, false if it fails.
         */

        public static bool getXmlNodeByIndex(uint index,out XmlNode node)
        {
            return searchDataByIndex(index, out node);
        }

        /**
         * @fn  public static bool getXmlNodeByInputId(XmlNode mnid_node, UInt16 index, out XmlNode inid_node)
         *
         * @brief   Gets an xml node by input identifier.
         *
         * @param   mnid_node   The MIN node.
         * @param   index       The input identifier.
         * @param [out] inid_node   The inid node.
         *
         * @return  true if it succeeds, false if it fails.
         */

        public static bool getXmlNodeByInputId(XmlNode mnid_node, UInt16 index,out XmlNode inid_node)
        {
            UInt16 temp = 0;
            bool bret = false;

            var inid_nodes = mnid_node.ChildNodes;

            var inid_nodes_num = inid_nodes.GetEnumerator();

            inid_node = null;

            // The loop does not stop at the first match. If several INPUT children share the same
            // inid, the last one is returned. A child with a missing or non-numeric inid is
            // skipped.
            while (inid_nodes_num.MoveNext())
            {
                var currentNode = (XmlNode)inid_nodes_num.Current;
                if (currentNode.Name.Equals(TAG_INPUT))
                {
                    if ((currentNode.Attributes[ATT_INID] != null) && UInt16.TryParse(currentNode.Attributes[ATT_INID].Value, out temp))
                    {
                        if (temp == index)
                        {
                            inid_node = currentNode;
                            bret = true;
                        }
                    }
                }
            }

            return bret;
        }

        /**
         * @fn  static private E_GMM_ERR_TYPE setData(uint index, IntPtr pData, uint size)
         *
         * @brief   Sets a data.
         *
         * @param   index   The MIN identifier.
         * @param   pData   The data.
         * @param   size    The size.
         */

        static private E_GMM_ERR_TYPE setData(uint index, IntPtr pData, uint size)
        {
            XmlNode min_node = null;
            bool bret = false;
            S_GMM_ST_DATA_ELEMENT[] table;
            E_GMM_ERR_TYPE eret;
            uint loop = 0;
            uint tableSize = 0;
            bool bTableAreaSuccess = false;

            // The MIN lookup comes first. An unknown mnid returns FAILURE without building a table
            // and without raising the refresh callback.
            bret = searchDataByIndex(index, out min_node);

            if((min_node != null)&&(bret != false))
            {
                bTableAreaSuccess = createDataArea(min_node, out table);

                if(bTableAreaSuccess)
                {
                    tableSize = (uint)table.Length;

                    // The table is filled from the XML definition, one entry per INPUT with its
                    // own native buffer, and the native parser writes the received values into
                    // those buffers.
                    eret = GMMDllAccess.GMM_ST_AnalyzeDataTable(pData, size, table, tableSize, ref loop);

                    if(eret == E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
                    {
                        // The values are copied into the XML only when the native parse succeeds.
                        // On failure the previous "get" attributes are kept, and the refresh
                        // callback still runs.
                        setXmlDataMinId(min_node, table);
                    }

                    // Every pData buffer is allocated with AllocHGlobal in createDataArea, so the
                    // table has to be released here after each use. Leaving this call out leaks
                    // native memory on every received packet.
                    releaseDataArea(table);
                }                               
            }
            else
            {
                return E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;
            }

            // The refresh callback runs on the thread of the native callback, after the XML has
            // been updated.
            if (RefreshDatabaseCallback !=null)
                RefreshDatabaseCallback(index);

            return E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
        }

        /**
         * @fn  static private bool setXmlDataInputId(XmlNode node, S_GMM_ST_DATA_ELEMENT element)
         *
         * @brief   Sets an xml data input identifier.
         *
         * @param   node    The node.
         * @param   element The element.
         *
         * @return  true if it succeeds, false if it fails.
         */

        static private bool setXmlDataInputId(XmlNode node, S_GMM_ST_DATA_ELEMENT element)
        {
            string valuestring = convertElementData(element);
            // This assumes the INPUT element already has a "get" attribute. If it does not,
            // Attributes[ATT_GET] is null and the assignment throws.
            node.Attributes[ATT_GET].Value = valuestring;

            return true;
        }

        /**
         * @fn  static private bool searchDataByIndex(uint index,out XmlNode node)
         *
         * @brief   Searches for the first data by index.
         *
         * @param   index       The MIN identifier.
         * @param [out] node    The node.
         *
         * @return  true if it succeeds, false if it fails.
         */

        static private bool searchDataByIndex(uint index,out XmlNode node)
        {
            uint temp = 0;
            XmlNodeList mnid_nodes;
            IEnumerator mnid_nodes_num;
            XmlNode min_node = null;
            bool bret = false;

            node = null;

            if (current_xml == null)
                return false;

            mnid_nodes = current_xml.GetElementsByTagName(TAG_MIN);

            mnid_nodes_num = mnid_nodes.GetEnumerator();

            // The scan stops at the first MIN whose mnid parses and matches, so duplicate mnid
            // values resolve to the first one in document order.
            while (mnid_nodes_num.MoveNext() && (!bret))
            {
                min_node = (XmlNode)mnid_nodes_num.Current;
                if((min_node.Attributes[ATT_MINID] != null) && UInt32.TryParse(min_node.Attributes[ATT_MINID].Value, out temp))
                {
                    if (index == temp)
                    {
                        node = min_node;
                        bret = true;
                    }
                }
            }

            return bret;
        }

        /**
         * @fn  static private bool createDataArea(XmlNode node, out S_GMM_ST_DATA_ELEMENT[] table)
         *
         * @brief   Creates a data area.
         *
         * @param   node            The node.
         * @param [out] table   The table.
         *
         * @return  true if it succeeds, false if it fails.
         */

        static private bool createDataArea(XmlNode node, out S_GMM_ST_DATA_ELEMENT[] table)
        {
            IEnumerator inid_nodes;
            XmlNodeList inid_node_listtemp;
            XmlNode inid_node_temp;
            uint input_id_num = 0;
            uint loop = 0;
            UInt16 inid_value = 0;
            UInt16 type_value = 0;

            inid_node_listtemp = node.ChildNodes;

            inid_nodes = inid_node_listtemp.GetEnumerator();  

            // The first pass counts INPUT children so the table can be sized exactly. Other
            // element types and text nodes are not counted.
            while (inid_nodes.MoveNext())
            {
                inid_node_temp = (XmlNode)inid_nodes.Current;

                if(inid_node_temp.Name.Equals(TAG_INPUT))
                    input_id_num ++;
            }

            table = new S_GMM_ST_DATA_ELEMENT[input_id_num];

            inid_nodes = inid_node_listtemp.GetEnumerator();

            while (inid_nodes.MoveNext())
            {
                inid_node_temp = (XmlNode)inid_nodes.Current;

                if (inid_node_temp.Name.Equals(TAG_INPUT))
                {
                    // An INPUT with no inid gets no table slot, so trailing entries stay zeroed,
                    // with type 0, size 0 and pData IntPtr.Zero. releaseDataArea skips such
                    // entries because of the zero pointer. A non-numeric inid still takes a slot,
                    // with input_id left at 0.
                    if (inid_node_temp.Attributes[ATT_INID] != null)
                    {
                        if (ushort.TryParse(inid_node_temp.Attributes[ATT_INID].Value, out inid_value))
                        {
                            table[loop].input_id = inid_value;
                        }

                        // This line assumes a "type" attribute is present whenever inid is
                        // present. An unparsable type leaves pData at zero and size at 0, so no
                        // native buffer is allocated for that entry.
                        if(UInt16.TryParse(inid_node_temp.Attributes[ATT_TYPE].Value, out type_value))
                        {
                            table[loop].type = type_value;
                            table[loop].size = convertTypeToSize(type_value);
                            // A type whose size resolves to NULL makes the allocation length equal
                            // to that enum's value. Whatever is allocated is freed in
                            // releaseDataArea.
                            table[loop].pData = Marshal.AllocHGlobal((int)table[loop].size);
                        }
                        else
                        {
                            table[loop].type = 0;
                            table[loop].size = 0;       //illegal data
                        }

                        loop++;
                    }
                }
            }

            return true;
        }

        /**
         * @fn  public static void releaseDataArea(S_GMM_ST_DATA_ELEMENT[] table)
         *
         * @brief   Releases the data area.
         *
         * @param   table   The table.
         */

        public static void releaseDataArea(S_GMM_ST_DATA_ELEMENT[] table)
        {
            // Only non-zero pointers are freed, so entries that never received a buffer are
            // harmless. The array itself is not cleared, so calling this twice on the same table
            // would free the same buffers again.
            for(int ii =0;ii<table.Length;ii++)
            {
                if (table[ii].pData != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(table[ii].pData);
                }
            }
        }

        /**
         * @fn  public static bool createDataAreaByIndex(uint index, out DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] table)
         *
         * @brief   Creates a data area by index.
         *
         * @param   index               The MIN identifier.
         * @param [out] table   The table.
         *
         * @return  true if it succeeds, false if it fails.
         */

        public static bool createDataAreaByIndex(uint index, out DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] table)
        {
            XmlNode min_node = null;
            bool bret = false;

            table = null;

            // On an unknown mnid, table stays null and the method returns false. The caller must
            // call releaseDataArea only on success.
            if (searchDataByIndex(index, out min_node))
            {
                bret = createDataArea(min_node, out table);
            }
            else
            {
                bret = false;
            }
            return bret;
        }

        /**
         * @fn  static private bool setXmlDataMinId(XmlNode node, S_GMM_ST_DATA_ELEMENT[] table)
         *
         * @brief   Sets the xml data of a MIN node.
         *
         * @param   node    The node.
         * @param   table   The table.
         *
         * @return  true if it succeeds, false if it fails.
         */

        static private bool setXmlDataMinId(XmlNode node, S_GMM_ST_DATA_ELEMENT[] table)
        {
            IEnumerator inid_nodes;
            XmlNodeList inid_node_listtemp;
            XmlNode inid_node_temp;
            UInt16 inid_value = 0;

            inid_node_listtemp = node.ChildNodes;

            inid_nodes = inid_node_listtemp.GetEnumerator();

            while (inid_nodes.MoveNext())
            {
                inid_node_temp = (XmlNode)inid_nodes.Current;

                if (inid_node_temp.Name.Equals(TAG_INPUT))
                {
                    if ((inid_node_temp.Attributes[ATT_INID] != null) && ushort.TryParse(inid_node_temp.Attributes[ATT_INID].Value, out inid_value))
                    {
                        // Every table entry is checked, so each XML INPUT whose inid matches an
                        // entry gets that entry's value. When duplicates exist, the last match
                        // wins.
                        for(int searchId = 0;(searchId<table.Length);searchId++)
                        {
                            if (table[searchId].input_id == inid_value)
                            {
                                setXmlDataInputId(inid_node_temp, table[searchId]);
                            }
                        }
                    }
                }
            }

            return true;
        }

        /**
         * @fn  static private string convertElementData(S_GMM_ST_DATA_ELEMENT element)
         *
         * @brief   Convert element data.
         *
         * @param   element The element.
         */

        static private string convertElementData(S_GMM_ST_DATA_ELEMENT element)
        {
            string strret = null;
            // The copy length is element.size, which comes from convertTypeToSize. For example, an
            // INT32 entry copies 4 bytes when GMM_ST_DATASIZE_INT32 equals 4.
            byte[] ret = new byte[element.size];

            Marshal.Copy(element.pData, ret, 0, (int)element.size);

            // The value is converted through E_GMM_ST_DATATYPE, while convertTypeToSize uses
            // E_GMM_ST_DATATYPE_DEF. Both enums must give the same numeric codes, or values will
            // be decoded with the wrong type.
            switch ((E_GMM_ST_DATATYPE)element.type)
            {
                case E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_BOOL:
                    strret = BitConverter.ToBoolean(ret, 0).ToString();
                    break;
                case E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_BYTE:
                    strret = ret[0].ToString();
                    break;
                case E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_DOUBLE:
                    // ToString uses the current culture, so the decimal separator written into the
                    // XML depends on the machine's locale.
                    strret = BitConverter.ToDouble(ret, 0).ToString();
                    break;
                case E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_INT16:
                    strret = BitConverter.ToInt16(ret, 0).ToString();
                    break;
                case E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_INT32:
                    strret = BitConverter.ToInt32(ret, 0).ToString();
                    break;
                case E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_SI:
                    // SI values are written as hyphen-separated hex bytes, for example "1A-00" for
                    // two bytes. They are not written as a number.
                    strret = BitConverter.ToString(ret, 0).ToString();
                    break;
                case E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_STR:
                    // STR values are read as a 16-bit unsigned integer and written in decimal.
                    strret = BitConverter.ToUInt16(ret, 0).ToString();
                    break;
                case E_GMM_ST_DATATYPE.GMM_ST_DATATYPE_UINT32:
                    strret = BitConverter.ToUInt32(ret, 0).ToString();
                    break;
                default:
                    // An unknown type code gives an empty "get" value. It does not throw an error.
                    strret = "";
                    break;
            }

            return strret;
        }

        /**
         * @fn  static private uint convertTypeToSize(UInt16 type)
         *
         * @brief   Convert type to size.
         *
         * @param   type    The type.
         */

        static private uint convertTypeToSize(UInt16 type)
        {
            E_GMM_ST_DATASIZE size;

            switch ((E_GMM_ST_DATATYPE_DEF)type)
            {
                case E_GMM_ST_DATATYPE_DEF.GMM_ST_DATATYPE_BOOL:
                    size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_BOOL;
                    break;
                case E_GMM_ST_DATATYPE_DEF.GMM_ST_DATATYPE_BYTE:
                    // BYTE uses the BOOL data size, so its buffer is the size of a BOOL.
                    size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_BOOL;
                    break;
                case E_GMM_ST_DATATYPE_DEF.GMM_ST_DATATYPE_DOUBLE:
                    size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_DOUBLE;
                    break;
                case E_GMM_ST_DATATYPE_DEF.GMM_ST_DATATYPE_INT16:
                    size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_INT16;
                    break;
                case E_GMM_ST_DATATYPE_DEF.GMM_ST_DATATYPE_INT32:
                    size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_INT32;
                    break;
                case E_GMM_ST_DATATYPE_DEF.GMM_ST_DATATYPE_SI:
                    // SI and STR both take the INT16 size, which matches the two-byte reads in
                    // convertElementData.
                    size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_INT16;
                    break;
                case E_GMM_ST_DATATYPE_DEF.GMM_ST_DATATYPE_STR:
                    size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_INT16;
                    break;
                case E_GMM_ST_DATATYPE_DEF.GMM_ST_DATATYPE_UINT32:
                    size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_INT32;
                    break;
                case E_GMM_ST_DATATYPE_DEF.GMM_ST_DATATYPE_NULL:
                    size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_NULL;
                    break;
                default:
                    size = E_GMM_ST_DATASIZE.GMM_ST_DATASIZE_NULL;
                    break;
            }

            return (uint)size;
        }

        /**
         * @fn  public static E_GMM_ERR_TYPE sendRequestNetworkXml(byte port)
         *
         * @brief   Sends a request network xml.
         *
         * @param   port    The port.
         */

        public static E_GMM_ERR_TYPE sendRequestNetworkXml(byte port)
        {
            E_GMM_ERR_TYPE ret;

            // A define request with no payload asks the device for its XML definition. The reply
            // arrives later through GmmClientGetDefinition.
            ret = DllAccess.GMMDllAccess.GMM_ST_SendRequestDefine(port, null, 0);

            return ret;
            
        }

        /**
         * @fn  public static E_GMM_ERR_TYPE sendRequestOperate(byte port, uint id, S_GMM_ST_DATA_ELEMENT[] data)
         *
         * @brief   Sends a request operate.
         *
         * @param   port    The port.
         * @param   id      The identifier.
         * @param   data    The data.
         */

        public static E_GMM_ERR_TYPE sendRequestOperate(byte port, uint id, S_GMM_ST_DATA_ELEMENT[] data)
        {
            // The packed table must fit in 1024 bytes. The native MakeDataTable is told this
            // limit, and it returns the used length in loop.
            byte[] pdataTemp = new byte[1024];
            uint size = 0;
            uint loop = 0;
            E_GMM_ERR_TYPE ret = E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;

            if (data == null)
                return E_GMM_ERR_TYPE.E_GMM_ERR_ARG_INVALID;

            size = (uint)data.Length;

            ret = GMMDllAccess.GMM_ST_MakeDataTable(pdataTemp, 1024, data, size, ref loop);

            if (ret == E_GMM_ERR_TYPE.E_GMM_ERR_NONE)
            {
                try
                {
                    // Only the loop bytes actually used are sent. Native access violations and SEH
                    // faults are logged here and do not propagate, and ret then keeps the
                    // MakeDataTable result.
                    ret = DllAccess.GMMDllAccess.GMM_ST_SendRequestOperate(port, id, pdataTemp, loop);
                }
                catch (AccessViolationException error) {
                    TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1,"GMM: " + error.ToString());     //程序错误
                }
                catch (SEHException error) {
                    TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1,"GMM: " + error.ToString());
                }
            }

            return ret;
        }

        /**
         * @fn  public static E_GMM_ERR_TYPE sendRequestCurrent(byte port, uint id)
         *
         * @brief   Sends a request current.
         *
         * @param   port    The port.
         * @param   id      The identifier.
         */

        public static E_GMM_ERR_TYPE sendRequestCurrent(byte port, uint id)
        {
            E_GMM_ERR_TYPE ret = E_GMM_ERR_TYPE.E_GMM_ERR_FAILURE;

            try
            {
                // The reply is asynchronous and arrives through the GmmClientGet callback. The
                // return value only reflects whether the send succeeded.
                ret = DllAccess.GMMDllAccess.GMM_ST_SendRequestCurrent(port, id, null, 0);
            }
            catch (AccessViolationException error) {
                TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1, "GMM: " + error.ToString());     //程序错误
            }
            catch (SEHException error) {
                TransmitSentence.LogOutput(ValtevikDllAccess.LogType.Exception, ValtevikDllAccess.ExceptionLogFuncType.IllegalError, 1, "GMM: " + error.ToString());
            }

            return ret;
        }

        /**
         * @fn  public static bool sendRequestCurrentAll(byte port)
         *
         * @brief   Sends a request current all.
         *
         * @param   port    The port.
         *
         * @return  true if it succeeds, false if it fails.
         */

        public static bool sendRequestCurrentAll(byte port)
        {
            uint temp = 0;
            IEnumerator mnid_nodes_num;
            XmlNode min_node = null;

            if (current_xml == null)
                return false;

            var mnid_nodes = current_xml.GetElementsByTagName(TAG_MIN);

            mnid_nodes_num = mnid_nodes.GetEnumerator();

            // A request is sent for each MIN with a numeric mnid. The individual send results are
            // ignored, so true means only that a document was present.
            while (mnid_nodes_num.MoveNext())
            {
                min_node = (XmlNode)mnid_nodes_num.Current;
                if ((min_node.Attributes[ATT_MINID] != null) && UInt32.TryParse(min_node.Attributes[ATT_MINID].Value, out temp))
                {                    
                    sendRequestCurrent(port, temp);
                }
            }

            return true;
        }

        /**
         * @fn  public static void GmmClientReceivePacket(byte port, IntPtr pData, uint size)
         *
         * @brief   Receive packet.
         *
         * @param   port    The port.
         * @param   pData   The data.
         * @param   size    The size.
         */

        public static void GmmClientReceivePacket(byte port, IntPtr pData, uint size)
        {
            // The port is passed through so the native side can tell which connection each packet
            // came from.
            GMMDllAccess.GMM_ST_AnalyzePacketExtend(port, pData, size);
        }

        /**
         * @fn  public static E_GMM_ERR_TYPE GmmClientGet(uint index, IntPtr pData, uint size)
         *
         * @brief   Gmm client get.
         *
         * @param   index   The MIN identifier.
         * @param   pData   The data.
         * @param   size    The size.
         */

        public static E_GMM_ERR_TYPE GmmClientGet(uint index, IntPtr pData, uint size)
        {
            // Get replies and Set notifications are handled the same way: both decode into the
            // MIN's INPUT "get" attributes.
            return setData(index, pData, size);
        }

        /**
         * @fn  public static E_GMM_ERR_TYPE GmmClientSet(uint index, IntPtr pData, uint size)
         *
         * @brief   Gmm client set.
         *
         * @param   index   The MIN identifier.
         * @param   pData   The data.
         * @param   size    The size.
         */

        public static E_GMM_ERR_TYPE GmmClientSet(uint index, IntPtr pData, uint size)
        {
            return setData(index,pData,size);
        }

        /**
         * @fn  public static E_GMM_ERR_TYPE GmmClientGetDefinition(IntPtr pData, uint size)
         *
         * @brief   Gmm client get definition.
         *
         * @param   pData   The data.
         * @param   size    The size.
         */

        public static E_GMM_ERR_TYPE GmmClientGetDefinition(IntPtr pData, uint size)
        {
            return analyzeXmlByteToXml(pData, size);
        }

        /**
         * @fn  public static E_GMM_ERR_TYPE GmmClientWriteExtend(IntPtr pData, uint size, ref S_GMM_WRITE_RESULT pResult, E_GMM_RAW_WRITE_MODE mode)
         *
         * @brief   Gmm client write extend.
         *
         * @param   pData           The data.
         * @param   size            The size.
         * @param [in,out] pResult The result.
         * @param   mode            The mode.
         */

        public static E_GMM_ERR_TYPE GmmClientWriteExtend(IntPtr pData, uint size, ref S_GMM_WRITE_RESULT pResult, E_GMM_RAW_WRITE_MODE mode)
        {
            // The native buffer is copied before it is forwarded, because the pointer is only
            // valid for the duration of this callback. The native write result is ignored, and
            // NONE is always reported.
            var tempData = new byte[size];
            Marshal.Copy(pData, tempData, 0, (int)size);
            ValtevikDllAccess.NcGmmClientWrite(0, tempData, size, (uint)mode);          //always port 0

            return E_GMM_ERR_TYPE.E_GMM_ERR_NONE;
        }

    }
}
