/*
 * Handles the buttons of a small test form. Connect passes the host combo text to
 * GmmCSharp.InitialValtevikGMM. The debug button builds a two-element data table in native memory
 * and sends it through GMMDllAccess. Reference, XML Load and XML Save work together through the
 * textXmlPath box: Reference writes a chosen path into it, XML Load reads that path, and XML Save
 * gets an XmlDocument from GmmCSharp and writes it where the user chooses. The form keeps no state
 * of its own beyond its controls.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml;
using Ralsabex.Wrapper;
using Ralsabex.FarApi.Navnet;
using DllAccess;

namespace NAVnet4
{
    public partial class ValtevikGmm : Form
    {
        #region Constructor and Destructor
        //-----------------------------------------------------------------------
        // - Constructor
        //-----------------------------------------------------------------------

        // ---------------------------------------------------------------------
        // - Overview         : コンストラクタ
        // -                  :
        // - Publish Requestor: なし
        // - Date             : 2011.06.20
        // - Return           : なし
        // - History          :
        // ---------------------------------------------------------------------
        public ValtevikGmm()
        {
            // Creates the controls and attaches every Click handler. It must run before any
            // handler below can fire.
            InitializeComponent();
        }
        #endregion Constructor and Destructor

        #region form events
        //-----------------------------------------------------------------------
        // - event function
        //-----------------------------------------------------------------------
        // ---------------------------------------------------------------------
        // - Overview         : デバッグボタン
        // -                  :
        // - Publish Requestor: FAR_API_GMM_Thread
        // - Date             : 2011.06.20
        // - Return           : なし
        // - History          :
        // ---------------------------------------------------------------------
        private void btnDebugTriger_Click(object sender, EventArgs e)
        {
            // Two elements are built here, and the count 2 passed to GMM_ST_MakeDataTable must
            // match this array length.
            DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[] sDataElement = new DllAccess.GMMDllAccess.S_GMM_ST_DATA_ELEMENT[2];
            int targetId = 0;	// Group ID
            UInt32 groupMask = 0x12C0;	// Global, Navigation, Bidirectional
            // The 1024 passed as capacity to GMM_ST_MakeDataTable must match this buffer's length.
            byte[] pData = new byte[1024];	// 参照データバッファ
            // Filled through ref by GMM_ST_MakeDataTable. If that call throws, size stays 0 and
            // the send below still runs with size 0.
            UInt32 size = 0;

            // Each block is 4 bytes, matching the size = 4 declared for its element, because the
            // table only receives pointers to these values.
            IntPtr int_ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
            IntPtr uint_ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);

            // BitConverter.GetBytes returns exactly 4 bytes for an int or UInt32, in the machine's
            // byte order, so each copy fills its block completely.
            Marshal.Copy(BitConverter.GetBytes(targetId), 0, int_ptr, 4);
            Marshal.Copy(BitConverter.GetBytes(groupMask), 0, uint_ptr, 4);


            sDataElement[0].input_id = 0x0;	//input-id 0:Target-ID
            sDataElement[0].type = 5;	//type 5:M_GMM_ET_TYPE_INT():symbol name:INT
            sDataElement[0].size = 4;	//size
            sDataElement[0].pData = int_ptr;	//index

            sDataElement[1].input_id = 0x1;	//input-id 1:Scope
            sDataElement[1].type = 6;	//type 6:M_GMM_ET_TYPE_UINT():symbol name:UINT
            sDataElement[1].size = 4;	//size
            sDataElement[1].pData = uint_ptr;	//data

            try
            {
                DllAccess.GMMDllAccess.GMM_ST_MakeDataTable(pData, 1024, sDataElement, 2, ref size);
            }
            catch (Exception error)
            {
                System.Console.WriteLine(error.ToString());
            }
            // Both blocks are released once table building has returned or thrown, before the
            // send. The send receives only pData and size.
            Marshal.FreeHGlobal(int_ptr);
            Marshal.FreeHGlobal(uint_ptr);

            try
            {
                // Any exception from the send is only written to the console, so a failure leaves
                // the form unchanged.
                DllAccess.GMMDllAccess.GMM_ST_SendRequestOperate(0, 1, pData, size);
            }
            catch (AccessViolationException error)
            {
                System.Console.WriteLine(error.ToString());
            }
            catch (Exception error)
            {
                System.Console.WriteLine(error.ToString());
            }

        }
        // ---------------------------------------------------------------------
        // - Overview         : 接続ボタン
        // -                  :
        // - Publish Requestor: FAR_API_GMM_Thread
        // - Date             : 2011.06.20
        // - Return           : なし
        // - History          :
        // ---------------------------------------------------------------------        
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The host is whatever the user typed or picked, or the designer default if nothing
            // was changed. No check is made for empty text.
            GmmCSharp.InitialValtevikGMM(cmbHostName.Text.ToString());
        }
        // ---------------------------------------------------------------------
        // - Overview         : 参照ボタン
        // -                  :
        // - Publish Requestor: FAR_API_GMM_Thread
        // - Date             : 2011.06.20
        // - Return           : なし
        // - History          :
        // ---------------------------------------------------------------------        
        private void btnReference_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            // "./" is resolved against the process's current working directory. FilterIndex is
            // 1-based, so 1 preselects the XML filter.
            ofd.InitialDirectory = "./";
            ofd.Filter = "XML(*.xml)|*.xml|ALL(*.*)|*.*";
            ofd.FilterIndex = 1;

            // On Cancel the text box keeps its previous path.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.textXmlPath.Text = ofd.FileName;
            }

        }
        // ---------------------------------------------------------------------
        // - Overview         : XMLロードボタン
        // -                  :
        // - Publish Requestor: FAR_API_GMM_Thread
        // - Date             : 2011.06.20
        // - Return           : なし
        // - History          :
        // ---------------------------------------------------------------------        
        private void btnXmlLoad_Click(object sender, EventArgs e)
        {

            // The box text is passed unchanged, even if it is empty or was typed by hand rather
            // than chosen through REF.
            GmmCSharp.getLocalXml(textXmlPath.Text);
        }
        // ---------------------------------------------------------------------
        // - Overview         : XMLセーブボタン
        // -                  :
        // - Publish Requestor: FAR_API_GMM_Thread
        // - Date             : 2011.06.20
        // - Return           : なし
        // - History          :
        // ---------------------------------------------------------------------        
        private void btnXmlSave_Click(object sender, EventArgs e)
        {
            XmlDocument xml;
            // A null result is allowed here, because saveXml returns without showing a dialog in
            // that case.
            GmmCSharp.getXml(out xml);
            saveXml(xml);
        }
        // ---------------------------------------------------------------------
        // - Overview         : XMLをfileに保存
        // -                  :
        // - Publish Requestor: FAR_API_GMM_Thread
        // - Date             : 2011.06.20
        // - Return           : なし
        // - History          :
        // ---------------------------------------------------------------------         
        private void saveXml(XmlDocument xml)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            // With no document there is nothing to write, so no dialog appears.
            if (xml == null)
            {
                return;
            }

            sfd.InitialDirectory = "./";
            sfd.Filter = "XML(*.xml)|*.xml|ALL(*.*)|*.*";
            sfd.FilterIndex = 1;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // XmlDocument.Save replaces any existing file at the chosen name. The dialog's
                // default overwrite prompt is the only confirmation the user gets.
                xml.Save(sfd.FileName);

            }

        }
        #endregion form events
    }
}
