/*
 * Runs a one-to-many fingerprint match on its own thread and reports which member the matched
 * finger belongs to. Run lists the fingers stored on the sensor, calls VerifyAll, finds the list
 * entry whose slot equals the returned slot, and takes the first byte of that entry's finger data
 * as the finger id. That id is looked up in the finger table of the local MFMOBILE.db SQLite
 * database to get a member id, which is then checked against TBL_OFFLINE_SAVING before the result
 * is shown. Messages go through onDisplayMessage and the end of the run through onFinished, both
 * supplied by subclasses.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Java.Lang;
using Java.Nio;
using Object = Java.Lang.Object;
using Com.Bralazo.Android.Ptapi;
using Com.Bralazo.Android.Ptapi.Callback;
using Com.Bralazo.Android.Ptapi.Resultarg;
using Com.Bralazo.Android.Ptapi.Struct;
using Mono.Data.Sqlite;

namespace SelneNex
{
    /// <summary>
    /// Thread class for verification operation.
    /// It performs entire verification (UI event sequence, progress messages)
    /// </summary>
    public abstract class OpVerifyAll : Java.Lang.Thread, IPtGuiStateCallback
    {
        int fingerId;
        private IPtConnectionI mConn;
        /// <summary>
        /// This should be overriden by the class logic
        /// that may not be aware of the UI.
        /// </summary>
        /// <param name="message">
        /// waiting GUI state message to be displayed </param>
        protected internal abstract void onDisplayMessage(string message);
        /// <summary>
        /// This should be overriden by the class logic
        /// that may not be aware of the UI.
        /// </summary>
        protected internal abstract void onFinished();


        //-------

        //-------

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="conn"> connection object used for operation execution </param>
        public OpVerifyAll(IPtConnectionI conn)
        {
            mConn = conn;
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
            return IsInterrupted ? (sbyte)0 : (sbyte)1;
        }

        /// <summary>
        /// Cancelling the connection lets a blocking VerifyAll return; a PtException from Cancel is
        /// ignored.
        /// </summary>
        public override void Interrupt()
        {
            base.Interrupt();
            try {
                mConn.Cancel(0);
            } catch (PtException) {}
        }

        /// <summary>
        /// Callbacks are registered first so VerifyAll's progress reaches GuiStateCallbackInvoke.
        /// An empty list skips VerifyAll. onFinished runs after success or any exception.
        /// </summary>
        public override void Run()
        {
            try {
                int num1 = -1;

                mConn.SetGUICallbacks(null, this);

                PtFingerListItem[] listItem = mConn.ListAllFingers();

               if (listItem == null || listItem.Length == 0)
                    onDisplayMessage("No templates enrolled");
                else
                {
                    // -1 is treated as no match; any other value is compared with each listed slot
                    // number.
                    num1 = this.mConn.VerifyAll(null, null, null, null, null, null, null, -2, true, null, null, null);

                    if (num1 != -1) //... found
                    {
                        for (int index = 0; index < listItem.Length; index++)
                        {
                            PtFingerListItem li = listItem[index];
                            int num2 = li.SlotNr;

                            // Slot numbers tie VerifyAll's result to the list entry that carries
                            // the finger data.
                            if (num2 == num1)
                            {
                                byte[] byteUserData = li.FingerData.ToArray();
                                if (byteUserData != null && byteUserData.Length >= 1)
                                {
                                    // Only the first byte of the finger data is used, as the value
                                    // looked up in the fingerid column.
                                    var b = byteUserData[0];

                                    DataTable dtresult = new DataTable();
                                    string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                                    string dbPath = System.IO.Path.Combine(path, "MFMOBILE.db");
                                    string sql_connection = string.Format("Data Source={0};Version=3;", dbPath);
                                    using (var foo = new SqliteConnection(sql_connection))
                                    {
                                        foo.OpenAsync();
                                        using (var bar = foo.CreateCommand())
                                        {
                                            bar.CommandText = " SELECT memberid from finger where fingerid=@fingerid ";
                                            // The byte is bound as its decimal text, so 7 is
                                            // passed as "7".
                                            bar.Parameters.AddWithValue("@fingerid", b.ToString());
                                            bar.CommandType = CommandType.Text;
                                            var da = new SqliteDataAdapter(bar);
                                            da.Fill(dtresult);
                                            foo.Close();
                                        }
                                    }
                                    // If no row has this fingerid, Rows[0] throws and the catch
                                    // below reports "Verification failed".
                                    string id = dtresult.Rows[0][0].ToString();
                                    using (var foo = new SqliteConnection(sql_connection))
                                    {
                                        foo.OpenAsync();
                                        using (var bar = foo.CreateCommand())
                                        {
                                            bar.CommandText = "select id from TBL_OFFLINE_SAVING where id like @id  ";
                                            // Without a wildcard, only the member's own id
                                            // matches: "123" does not match "9123".
                                            bar.Parameters.AddWithValue("@id", id);
                                            bar.CommandType = CommandType.Text;
                                            var da = new SqliteDataAdapter(bar);
                                            // Fill adds to the same table: it gains an id column
                                            // at index 1, and each row from this query carries its
                                            // id there with memberid left empty.
                                            da.Fill(dtresult);
                                            foo.Close();
                                        }
                                    }
                                    // More than one row means the second query matched, and the
                                    // last row's id column replaces the member id; with only the
                                    // finger table's row, that member id is kept. Example: rows
                                    // ("42", empty) and (empty, "42") give a count of 2 and the
                                    // text "42".
                                    id = dtresult.Rows.Count > 1 ? dtresult.Rows[dtresult.Rows.Count - 1][1].ToString() : id;
                                    onDisplayMessage(id + "/finger matched");
                                }
                                else
                                    onDisplayMessage("No fingerData set");
                            }
                        }
                    }    
                    else
                       onDisplayMessage("No match found.");
                }
            }catch (System.Exception e) {
                // Any exception, database errors included, ends up here, so onFinished below is
                // still reached.
                onDisplayMessage("Verification failed - " + e.Message);
            }

            // may not be necessary
            onFinished();
        }
    }
}
