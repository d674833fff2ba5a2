/*
 * Reads centers, groups and meeting details from a local SQLite file, MFMOBILE.db, in the user's
 * documents folder, for use when working without the web service. Each method builds the same
 * connection string, runs one parameterized SELECT, fills a DataTable through a data adapter, and
 * then maps the rows into CollectionSheet model objects after the connection has been disposed.
 * The class keeps no state, so its methods can be called in any order. Any failure while querying
 * or converting rows goes back to the caller rather than being shown here.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelneNex.CollectionSheet;

namespace SelneNex
{
    public class GeneralClass
    {
        public GeneralClass()
        {

        }
        /// <summary>
        /// Returns one Center for each TBL_OFFLINE_CENTER row whose BRANCHID matches, using
        /// CENTERCODE as the display name. If no row matches, the list is empty.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId, DateTime opDate)
        {
            DataTable dtReminder = new DataTable();
            var documentsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            var path = System.IO.Path.Combine(documentsFolder, "MFMOBILE.db");

            // Version=3 selects the SQLite 3 file format in the provider's connection string; the
            // path points at the same file that GroupEntry reads and writes.
            var connectionString = string.Format("Data Source={0};Version=3;", path);
            try
            {
                using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                {
                    connection.OpenAsync();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = @"SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID";
                        command.Parameters.AddWithValue("@BRANCHID", branchId);
                        command.CommandType = System.Data.CommandType.Text;
                        var adapter = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                        // Fill creates the result columns in the empty table and loads every
                        // returned row, so the mapping loop below needs no open connection.
                        adapter.Fill(dtReminder);
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure to open or query stops the method here, so no partial list is ever
                // returned.
                throw ex;
            }
            var list = new List<Center>();


            foreach (DataRow row in dtReminder.Rows)
            {
                // Convert.ToInt32 throws on a NULL id (DBNull), and throws OverflowException on a
                // stored value outside the int range such as 3000000000. Convert.ToString turns a
                // NULL code into an empty string.
                var param = new Center
                {
                    CenterId = Convert.ToInt32(row["CENTERID"]),
                    CenterName = Convert.ToString(row["CENTERCODE"])
                };
                list.Add(param);
            }

            return list;
        }
        /// <summary>
        /// Same pattern as GetCentersOffline, for TBL_OFFLINE_GROUP, with GROUPCODE used as the
        /// group name.
        /// </summary>
        public List<Group> GetGroupsOffline(int branchId, DateTime opDate)
        {
            DataTable dtReminder = new DataTable();
            var documentsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            var path = System.IO.Path.Combine(documentsFolder, "MFMOBILE.db");

            var connectionString = string.Format("Data Source={0};Version=3;", path);
            try
            {
                using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                {
                    connection.OpenAsync();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = @"SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID";
                        // The branchId argument is bound to @CENTERID, so the rows returned are
                        // the groups whose CENTERID equals the number passed in.
                        command.Parameters.AddWithValue("@CENTERID", branchId);
                        command.CommandType = System.Data.CommandType.Text;
                        var adapter = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                        adapter.Fill(dtReminder);
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            var list = new List<Group>();


            foreach (DataRow row in dtReminder.Rows)
            {
                var param = new Group
                {
                    GroupId = Convert.ToInt32(row["GROUPID"]),
                    GroupName = Convert.ToString(row["GROUPCODE"])
                };
                list.Add(param);
            }

            return list;
        }
        /// <summary>
        /// Looks up meeting details by centerId alone and returns an array of length 1 in every
        /// case.
        /// </summary>
        public MeetingDetails[] GetMeetingDetailsOffline(int branchId, long centerId, DateTime opDate)
        {
            try
            {
                DataTable dtReminder = new DataTable();
                var documentsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                var path = System.IO.Path.Combine(documentsFolder, "MFMOBILE.db");

                var connectionString = string.Format("Data Source={0};Version=3;", path);
                try
                {
                    using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                    {
                        connection.Open();
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText =   @"select CENTERID,MEETINGPLACE,MEETINGNO from TBL_OFFLINE_MEETINGDETAILS WHERE CENTERID=@CENTERID";
                            command.Parameters.AddWithValue("@CENTERID", centerId);
                            command.CommandType = System.Data.CommandType.Text;
                            var adapter = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                            adapter.Fill(dtReminder);
                            connection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                // Each row overwrites element 0, so when several rows match, the last row read
                // wins. When none match, the array holds a single null.
                var list = new MeetingDetails[1];


                foreach (DataRow row in dtReminder.Rows)
                {
                    list[0] = new MeetingDetails
                    {
                        CenterId = Convert.ToInt32(row["CENTERID"]),
                        MeetingNo = Convert.ToInt32(row["MEETINGNO"]),
                        MeetingPlace = Convert.ToString(row["MEETINGPLACE"])
                    };
                }

                return list;
            }
            catch (Exception ex)
            {
                // This outer catch rethrows every failure, including row conversion errors from
                // the loop above.
                throw ex;
            }
        }
    }
}
