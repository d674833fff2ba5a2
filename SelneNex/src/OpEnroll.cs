using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Graphics;
using Android.Widget;
using Java.Lang;
using Java.Nio;
using Com.Bralazo.Android.Ptapi;
using Com.Bralazo.Android.Ptapi.Callback;
using Com.Bralazo.Android.Ptapi.Resultarg;
using Com.Bralazo.Android.Ptapi.Struct;
using System.Data;
using System.Data.SqlClient;
using Mono.Data.Sqlite;

namespace SelneNex
{

    /// <summary>
    /// Thread class for enrollment operation.
    /// It performs entire enrollment (UI event sequence, progress messages
    /// as well as initial sensor pre-setup)
    /// 
    /// Because default presentation calls are blocking,
    /// some of exported operations are __implemented__ in this class directly.
    /// </summary>
    public abstract class OpEnroll : Java.Lang.Thread, IPtGuiStateCallback
    {
        private IPtConnectionI     mConn;
        private int               mFingerId;
        /// <summary>
        /// This should be overriden by the class logic
        /// that may not be aware of the UI.
        /// </summary>
        /// <param name="message">
        /// waiting GUI state message to be displayed </param>
        protected internal abstract void onDisplayMessage(string messge);
        /// <summary>
        /// This should be overriden by the class logic
        /// that may not be aware of the UI.
        /// </summary>
        protected internal abstract void onFinished();

        //-------

        private object mCond = new object();
        private System.Threading.Thread mRunningOp = null;

        //-------

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="conn"> connection object used for operation execution </param>
        public OpEnroll(IPtConnectionI conn, int fingerId)
        {
            mConn      = conn;
            mFingerId  = fingerId;
        }

        /// <summary>
        /// Sets the interrupt flag, which GuiStateCallbackInvoke reports back, and cancels the
        /// running sensor call so a blocking Enroll returns. PtException is ignored because no call
        /// may be pending.
        /// </summary>
        public override void Interrupt()
        {
            base.Interrupt();
            try {
                mConn.Cancel(0);
            } catch (PtException) {}
        }

        /// <summary>
        /// Order matters: the session config is set before enroll() so its template limits apply,
        /// and testAndClean() must pass before the template is stored. A PtException skips the
        /// rest, yet Cancel and onFinished still run.
        /// </summary>
        public override void Run()
        {
            try {
                modifyEnrollmentType();
                PtInputBir enrolled_template = enroll();
                if (testAndClean())
                    addFinger(enrolled_template);

            }catch (PtException)    {
            }

            // finish the pending Capture operation
            try {
                mConn.Cancel((sbyte)1);
            } catch (PtException) {}

            // Runs on this worker thread, not on the UI thread.
            onFinished();
        }


        public sbyte GuiStateCallbackInvoke(int guiState,
                                       int message,
                                       sbyte progress, 
                                       PtGuiSampleImage sampleBuffer,
                                       byte[] data)
        {
            string str = PtHelper.GetGuiStateCallbackMessage(guiState, message, progress);
            if (str != null) {
                onDisplayMessage(str);
            }
            // 0 after Interrupt() tells the running PtAPI call to stop; 1 lets it continue.
            return IsInterrupted ? (sbyte)0 : (sbyte)1;
        }

        private static short SESSION_CFG_VERSION = 5;

        private void modifyEnrollmentType()
        {
            try {
                // The cast holds only for version 5; changing SESSION_CFG_VERSION needs a matching
                // config type.
                PtSessionCfgV5 sessCfg = (PtSessionCfgV5)mConn.GetSessionCfgEx(SESSION_CFG_VERSION);
                // Enrollment then takes between 3 and 5 templates. A failure here is only shown,
                // and enrollment goes on with the sensor's current config.
                sessCfg.EnrollMinTemplates = Convert.ToSByte(3);
                sessCfg.EnrollMaxTemplates = Convert.ToSByte(5);
                mConn.SetSessionCfgEx(SESSION_CFG_VERSION, sessCfg);
            } catch (PtException e) {
                onDisplayMessage("Unable to set session cfg - " + e.Message);
            }
           
            

        }

        /// <summary>
        /// Most of PtAPI functions expect template
        /// to be wrapped inside a PtInputBir structure.
        /// </summary>
        /// <param name="aBir"> template to be wrapped </param>
        /// <returns> PtInputBir containing template </returns>
        private static PtInputBir MakeInputBirFromBir(PtBir aBir)
        {
            PtInputBir inputBir = new PtInputBir();
            // The template travels inline in Bir; testAndClean instead refers to a stored slot
            // through SlotNr with another Form.
            inputBir.Form = (sbyte)3;
            inputBir.Bir = aBir;

            return inputBir;
        }

        // Enroll
        // ------
        // Perform initial enrollment, pass enrolled template as IPointer
        private PtInputBir enroll()
        {
            PtBirArg enrolled_bir = new PtBirArg();

            try {
                // Registers this object so progress messages reach GuiStateCallbackInvoke during
                // the blocking Enroll.
                this.mConn.SetGUICallbacks(null, this);
                this.mConn.Enroll((sbyte)3, null, enrolled_bir, null, null, -2, null, null, null);
            }catch (PtException e) {
                this.onDisplayMessage("Enrollment failed - " + e.Message);
                // Run skips the check and the store, as there is no template.
                throw;
            }

            return MakeInputBirFromBir(enrolled_bir.Value);
        }


        // testAndClean
        // ------------
        // Walk a loop comparing the just enrolled
        // template with a list of all fingers
        // already enrolled on this client.  If a match is found
        // that the IDs are the same, then the already enrolled
        // ID is deleted.  If the IDs are different, then the new
        // ID is aborted (not the old one).
        // At the completion of this loop, the just enrolled
        // template should be unique compared with any other
        // template on this client (really is just the sensor).

        // sensor - we are acting like a server and supporting multiple clients
        // we need to have a valid unique record for each finger or it gets lost

        private bool testAndClean()
        {
            try {
                // list of all fingers already stored
                PtFingerListItem[] fingers = mConn.ListAllFingers();
                // A null list means nothing is stored, so the new template counts as unique.
                if (fingers != null)
                {
                    for (int counter = 0; counter < fingers.Length; counter++)
                    {
                        PtFingerListItem listItem = fingers[counter];

                        // finger already has meta-data attached
                        sbyte[] bytetosbyte = PtHelper.bytetosbyte(listItem.FingerData.ToArray());
                        // Entries without finger data are neither deleted nor compared.
                        if (bytetosbyte != null && bytetosbyte.Length >= 1)
                        {
                            // The ID is the single byte written by addFinger, so it lies in
                            // 0..255.
                            int @byte = (int)listItem.FingerData[0];


                            // if the 2 IDs are same, delete it.  If they are different
                            // go no further.  This will result in the new ID not being enrolled
                            // and the original one still being valid
                            if (@byte == (byte)mFingerId)
                            {
                                // Same ID: the old slot is removed so a re-enrolled finger
                                // replaces its template. The scan goes on over the list fetched
                                // before the delete.
                                this.mConn.DeleteFinger(listItem.SlotNr);
                            }
                            else
                            {
                                // Points at the stored template by slot instead of passing its
                                // data.
                                PtInputBir inputBir2 = new PtInputBir();
                                inputBir2.Form = (sbyte)(-128);
                                inputBir2.SlotNr = listItem.SlotNr;

                                // does this IO pointer template
                                // match the other template on the sensor...
                                // returns true if they match
                                if (this.mConn.VerifyMatch(null, null, null, null, inputBir2, null, null, null, null))
                                {
                                    // A match under another ID stops the scan. The new template is
                                    // not stored and the old record stays valid.
                                    this.onDisplayMessage("Finger already enrolled as " + @byte.ToString());
                                    return false;
                                }
                            }
                        }
                    }
                }
            }catch (PtException e) {
                // A sensor error also blocks storing.
                this.onDisplayMessage("testAndClean failed - " + e.Message);
                return false;
            }
            return true;
        }



        /// <summary>
        /// Add template to be stored on sensor </summary>
        private void addFinger(PtInputBir template)
        {
            // StoreFinger comes first because it supplies the slot index that SetFingerData needs;
            // the database row follows. Only PtException is caught here.
            try {
                // store it on th sensor
                int index = mConn.StoreFinger(template);

                // sbyte bit manipulations can be weired
                byte[] byteUserData = new byte[1] { (byte)mFingerId };  
                // add meta-data - in our case finger identifier (sbyte)
                mConn.SetFingerData(index, byteUserData);
                string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                // Same file and path that OpVerifyAll reads.
                string dbPath = System.IO.Path.Combine(path, "MFMOBILE.db");
                string sql_connection = string.Format("Data Source={0};Version=3;", dbPath);

                using (var foo = new SqliteConnection(sql_connection))
                {
                    foo.OpenAsync();

                    using (var bar = foo.CreateCommand())
                    {
                        // Both columns come from mFingerId. fingerid holds the byte form that
                        // OpVerifyAll looks up, e.g. 300 gives memberid "300" and fingerid "44".
                        bar.CommandText = "CREATE TABLE IF NOT EXISTS finger(memberid ntext, fingerid int); " + "INSERT INTO finger(memberid, fingerid) VALUES(@memberid, @fingerid)";
                        bar.Parameters.AddWithValue("@memberid", mFingerId.ToString());
                        bar.Parameters.AddWithValue("@fingerid", byteUserData[0].ToString());
                        bar.CommandType = CommandType.Text;
                        bar.ExecuteNonQuery();
                        foo.Close();
                    }
                }

            }catch (PtException e) {
                this.onDisplayMessage("addFinger failed - " + e.Message);
            }
        }


    }

}
