/*
 * Mirrors party, login and offer data from remote service calls into a local OLE DB database.
 * SychronizeDB reads the company id from the local Company table and fetches that company's
 * parties. For each party it either adds a Party row and a UserMast row through InsertParty, or
 * rewrites both in one transaction through UpdateParty, depending on whether a UserMast row for
 * the party already exists. SynchronizeOffer replaces the local Offer and OfferDetails tables with
 * the service's rows. The insert and update methods open their own connections from the connection
 * string held by _cmn and process pending window messages as they go.
 */
using System;
using System.Linq;
using System.Data ;
using System.Data.SqlClient ;
using System.Data.OleDb;
using System.Net.Mail;
using System.Windows.Forms;

namespace PridaVio
{
    class SynchronizeProcess : IDisposable
    {
        #region Variables

        /// <summary>
        /// Supplies the local connection string, string-returning lookups, local writes and error
        /// logging used by every synchronize path.
        /// </summary>
        Common _cmn = new Common();
        OleDbConnection con = new OleDbConnection();
        OleDbCommand cmd = null;
        OleDbDataAdapter adp = new OleDbDataAdapter();
        DataTable dt = new DataTable() { TableName = "Table" };

        #endregion


        #region Synchronise DB

        /// <summary>
        /// Replaces the con field with a new connection built from the local connection string and
        /// returns it unopened, so the caller opens and closes it.
        /// </summary>
        public OleDbConnection getConnection()
        {
            con = new OleDbConnection(_cmn.conStringLocal);
            return con;
        }

        /// <summary>
        /// Returns the number of service rows whose ActiveYN is exactly "New", counted whether the
        /// row was inserted or updated; on an error outside the per-row handler it logs and returns
        /// the count reached so far.
        /// </summary>
        public int SychronizeDB()
        {
            int ret = 0;
            try
            {
                #region Party


                PridaVio.RennoTo.Service service = new PridaVio.RennoTo.Service();


                // The company id is whatever the local Company table yields for CompId; if that
                // text is not numeric, Convert.ToInt32 throws into the outer catch and the method
                // returns 0.
                DataTable dt = service.getAllPartyDetails(Convert.ToInt32(_cmn.getOneRecordLocal("Select CompId from Company")));
                if (dt != null && dt.Rows.Count > 0)
                {

                    string pid, countText;
                    int cnt;
                    foreach (DataRow row in dt.Rows)
                    {


                        // Per-row guard: a bad value in one row, such as a DBNull that
                        // Convert.ToInt32 or Convert.ToDateTime cannot convert, drops only that
                        // row and the loop moves on.
                        try
                        {
                            pid = row["PartyId"].ToString();
                            if (!string.IsNullOrEmpty(pid))
                            {
                                countText = _cmn.getOneRecordLocal("select count(id) from Party where id =" + Convert.ToInt32(pid));
                                // The insert-or-update choice rests on this UserMast count, keyed
                                // by PartyId, because it replaces the Party count held in
                                // countText.
                                countText = _cmn.getOneRecordLocal("select count(id) from UserMast where PartyId =" + Convert.ToInt32(pid));
                                cnt = 0;
                                // If the lookup text is not an integer, TryParse leaves cnt at 0
                                // and the row takes the insert path; InsertParty then skips any
                                // table that already holds the record.
                                Int32.TryParse(countText, out cnt);
                                if (cnt <= 0)
                                {
                                    // Dates are re-rendered as slash-separated year/month/day with
                                    // a 12-hour clock and AM/PM marker, then embedded as text in
                                    // the SQL.
                                    if (!string.IsNullOrEmpty(InsertParty(Convert.ToInt32(row["PartyId"]), Convert.ToInt32(row["UserMastId"]), row["PartyType"].ToString() , row["PartyName"].ToString() , row["PartyAddress"].ToString() , row["City"].ToString()
                                        , row["Email_Id"].ToString(), row["Phone"].ToString() , row["Rating"].ToString() , row["Remarks"].ToString() , Convert.ToInt32(row["Usr_Id"]), row["user_Name"].ToString(), row["passWd"].ToString()
                                        , row["ActiveYN"].ToString(), row["InternalUserYN"].ToString(), Convert.ToInt32(row["CompId"]), Convert.ToDateTime(row["usr_EntDt"]).ToString("yyyy'/'MM'/'dd hh:mm:ss tt")
                                        , row["usr_AE"].ToString(), Convert.ToInt32(row["createdBy_UsrId"]), Convert.ToDateTime(row["CreatedOn_Dt"]).ToString("yyyy'/'MM'/'dd hh:mm:ss tt"), row["StateId"].ToString(), row["PinCode"].ToString())))
                                    {
                                        
                                    }
                                }
                                else
                                    UpdateParty(Convert.ToInt32(pid), Convert.ToInt32(row["UserMastId"]), row["PartyType"].ToString(), row["PartyName"].ToString(), row["PartyAddress"].ToString(), row["City"].ToString()
                                        , row["Email_Id"].ToString(), row["Phone"].ToString(), row["Rating"].ToString(), row["Remarks"].ToString(), Convert.ToInt32(row["Usr_Id"]), row["user_Name"].ToString(), row["passWd"].ToString()
                                        , row["ActiveYN"].ToString(), row["InternalUserYN"].ToString(), Convert.ToInt32(row["CompId"]), Convert.ToDateTime(row["usr_EntDt"]).ToString("yyyy'/'MM'/'dd hh:mm:ss tt")
                                        , row["usr_AE"].ToString(), Convert.ToInt32(row["createdBy_UsrId"]), Convert.ToDateTime(row["CreatedOn_Dt"]).ToString("yyyy'/'MM'/'dd hh:mm:ss tt"), row["StateId"].ToString(), row["PinCode"].ToString());

                                // The comparison is case-sensitive, so "new" or "NEW" is not
                                // counted.
                                if (row["ActiveYN"].ToString() == "New")
                                {
                                    ret++;
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }

                return ret;
            }
            catch (Exception ex)
            {
                _cmn.AddLog("SychronizeDB Error", ex, "");

            }
            finally
            {
            }
            return ret;
            #endregion
        }


        /// <summary>
        /// Inserts the Party row first and the UserMast row second, each behind its own existence
        /// check, and joins their results: "PartyUser" when both were written, "Party" or "User"
        /// when only one was, and an empty string when neither was.
        /// </summary>
        public string InsertParty(int id, int usermastid, string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string user_Name, string passWd, string ActiveYN
            , string InternalUserYN, int CompId, string usr_EntDt, string usr_AE, int createdBy_UsrId, string CreatedOn_Dt, string StateId, string pinCode)
        {

            String partyResult = PartyAddByCode(id, partyType, partyName, partyAddress, city, email_Id, phone, rating, remarks, usr_id, usr_EntDt, createdBy_UsrId, CreatedOn_Dt, StateId, pinCode);
            String userResult = UserMastAddByCode(id, usermastid, user_Name, passWd, ActiveYN, CompId);
            return partyResult + userResult;
        }




        /// <summary>
        /// Returns "Party" only when the insert affected a row; an existing Party with the same Id,
        /// or any exception, yields an empty string.
        /// </summary>
        private String PartyAddByCode(int id, string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string usr_EntDt, int createdBy_UsrId, string CreatedOn_Dt, string stateId, string pinCode)
        {
            string ret = "";
            string sql = "";
            OleDbConnection con = new OleDbConnection(_cmn.conStringLocal);
            OleDbCommand cmd = new OleDbCommand();
            // Processes pending window messages so the form keeps responding while many rows are
            // synchronized.
            Application.DoEvents();

            try
            {
                long numericValue;
                // A state id that is empty or not a whole number becomes the bare word NULL,
                // spliced unquoted into the SQL so the column gets a database null; for example
                // "27" stays 27 while "27A" becomes NULL.
                if (string.IsNullOrEmpty(stateId) || !long.TryParse(stateId, out numericValue))
                {
                    stateId = "NULL";
                }
                if (string.IsNullOrEmpty(pinCode) || !long.TryParse(pinCode, out numericValue))
                {
                    pinCode = "NULL";
                }
                if (_cmn.getOneRecordLocal("Select count(id) from Party where Id=" + id) == "0")
                {
                    con.Open();
                    cmd.Connection = con;


                    // New rows are stamped Usr_AE 'A' and IsNew 1, whereas UpdateParty stamps
                    // Usr_AE 'E'.
                    sql = "insert into Party(Id,PartyType,PartyName,PartyAddress,City,Email_Id,Phone,Rating,Remarks,Usr_Id,Usr_EntDt,Usr_AE,CreatedBy_UsrId,CreatedOn_Dt, IsNew,StateId,pinCode)Values(" +
                        "" + id + ",@PartyType,@PartyName,@PartyAdd,@City,@Email,@Phone,@Rating,@Remarks,'" + usr_id + "'" +
                        ",'" + usr_EntDt + "','A','" + createdBy_UsrId + "','" + CreatedOn_Dt + "', 1," + stateId + "," + pinCode + ");";
                    cmd.CommandText = sql;
                    // OleDb binds parameters by position rather than by name, so these Add calls
                    // must stay in the order the placeholders appear in the SQL text.
                    cmd.Parameters.Add(new OleDbParameter("@PartyType", partyType));
                    cmd.Parameters.Add(new OleDbParameter("@PartyName", partyName));
                    cmd.Parameters.Add(new OleDbParameter("@PartyAdd", partyAddress));
                    cmd.Parameters.Add(new OleDbParameter("@City", city));
                    cmd.Parameters.Add(new OleDbParameter("@Email", email_Id));
                    cmd.Parameters.Add(new OleDbParameter("@Phone", phone));
                    cmd.Parameters.Add(new OleDbParameter("@Rating", rating));
                    cmd.Parameters.Add(new OleDbParameter("@Remarks", remarks));
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        ret = "Party";
                    }

                    cmd.Cancel();
                    cmd.Dispose();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                // On failure the command and connection are released here, and the method falls
                // through to return an empty string.
                cmd.Cancel();
                cmd.Dispose();
                con.Close();
            }

            Application.DoEvents();
            return ret;
        }
        /// <summary>
        /// Returns "User" when a login row was inserted for the party. The existence check is by
        /// PartyId, while the new row's Id comes from usermastid, and InternalUserYN is written as
        /// 'N' regardless of the caller's value.
        /// </summary>
        private String UserMastAddByCode(int id, int usermastid, string user_Name, string passWd, string ActiveYN, int CompId)
        {
            string ret = "";
            string sql = "";
            OleDbConnection con = new OleDbConnection(_cmn.conStringLocal);
            OleDbCommand cmd = new OleDbCommand();
            Application.DoEvents();

            try
            {
                if (_cmn.getOneRecordLocal("Select count(id) from UserMast where PartyId=" + id) == "0")
                {
                    con.Open();
                    cmd = new OleDbCommand();
                    cmd.Connection = con;

                    sql = "insert into UserMast(Id,User_Name,PassWd,ActiveYN,PartyId,InternalUserYN,CompId) values(" +
                                usermastid + ",@UserName,@PassWd,@ActiveYN," + id + ",'N'," + CompId + ");";
                    cmd.CommandText = sql;
                    cmd.Parameters.Add(new OleDbParameter("@UserName", user_Name));
                    cmd.Parameters.Add(new OleDbParameter("@PassWd", passWd));
                    cmd.Parameters.Add(new OleDbParameter("@ActiveYN", ActiveYN));

                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        ret = "User";
                    }

                    cmd.Cancel();
                    cmd.Dispose();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                cmd.Cancel();
                cmd.Dispose();
                con.Close();
            }

            Application.DoEvents();
            return ret;
        }


        /// <summary>
        /// Updates the party's Party row and its UserMast login inside one transaction. Either both
        /// changes are committed, or on an error the rollback leaves both tables as they were. The
        /// user name is never changed here.
        /// </summary>
        public void UpdateParty(int id, int usermastid, string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string user_Name, string passWd, string ActiveYN
            , string InternalUserYN, int CompId, string usr_EntDt, string usr_AE, int createdBy_UsrId, string CreatedOn_Dt, string stateId, string pinCode)
        {
            OleDbTransaction trans = null;
            OleDbConnection conn = null;
            OleDbCommand cmd = null;
            try
            {


                long numericValue;
                if (string.IsNullOrEmpty(stateId) || !long.TryParse(stateId, out numericValue))
                {
                    stateId = "NULL";
                }
                if (string.IsNullOrEmpty(pinCode) || !long.TryParse(pinCode, out numericValue))
                {
                    pinCode = "NULL";
                }
                conn = new OleDbConnection(_cmn.conStringLocal);
                conn.Open();
                cmd = new OleDbCommand();
                cmd.Connection = conn;
                trans = conn.BeginTransaction(IsolationLevel.ReadUncommitted);
                cmd.Transaction = trans;
                // Only the edit stamp changes: Usr_AE becomes 'E' and the CreatedBy and CreatedOn
                // columns are left untouched.
                string sql = "Update Party set PartyType=@PartyType,PartyName=@PartyName,PartyAddress=@PartyAdd,City=@City,Email_Id=@Email"
                    + ",Phone=@Phone,Rating=@Rating,Remarks=@Remarks,Usr_Id='" + usr_id + "',Usr_EntDt='" +
                    usr_EntDt + "',Usr_AE='E', stateId=" + stateId + ", pinCode=" + pinCode +
                    " Where Id=" + id + ";";
                cmd.CommandText = sql;
                cmd.Parameters.Add(new OleDbParameter("@PartyType", partyType));
                cmd.Parameters.Add(new OleDbParameter("@PartyName", partyName));
                cmd.Parameters.Add(new OleDbParameter("@PartyAdd", partyAddress));
                cmd.Parameters.Add(new OleDbParameter("@City", city));
                cmd.Parameters.Add(new OleDbParameter("@Email", email_Id));
                cmd.Parameters.Add(new OleDbParameter("@Phone", phone));
                cmd.Parameters.Add(new OleDbParameter("@Rating", rating));
                cmd.Parameters.Add(new OleDbParameter("@Remarks", remarks));
                cmd.ExecuteNonQuery();


                sql = " Update UserMast set PassWd=@PassWd,ActiveYN=@ActiveYN" +
                              " Where PartyId=" + id + ";";
                cmd.CommandText = sql;
                // The command is reused for the second statement, so the first eight parameters
                // must be cleared; otherwise positional binding would feed PartyType and PartyName
                // into PassWd and ActiveYN.
                cmd.Parameters.Clear();
                cmd.Parameters.Add(new OleDbParameter("@PassWd", passWd));
                cmd.Parameters.Add(new OleDbParameter("@ActiveYN", ActiveYN));
                cmd.ExecuteNonQuery();
                trans.Commit();
                conn.Close();


            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();
            }
            finally
            {
                // Runs on success and failure alike; the connection is closed here only if the
                // commit path has not already closed it.
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open)
                        conn.Close();
                    conn.Dispose();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
        }


        #endregion

        #region Synchronise Offers
        /// <summary>
        /// Each table is emptied and refilled only when the service returns rows for it, so a null
        /// or empty result keeps the local copy. An exception midway is logged and leaves only the
        /// rows inserted so far.
        /// </summary>
        public void SynchronizeOffer()
        {
            string sql = "";
            try
            {
                DataTable dt = ServiceProcess.getOfferDetails(Convert.ToInt32(Common.CompId),0);
                if (dt != null && dt.Rows.Count > 0)
                {
                    _cmn.UpdInsRecLocal("DELETE FROM Offer");
                    foreach (DataRow row in dt.Rows)
                    {
                        #region Offers

                           // Text values have single quotes doubled, so Kid's Pack is stored as
                           // Kid''s Pack in the literal. Dates are rendered by DateTime.ToString
                           // in the current culture's format, so the database must accept that
                           // format.
                           sql = "INSERT INTO Offer (OfferId, CompId, OfferName, Description, OfferImage, EntryDate, StartDate, EndDate)\r\n" +
                              "                              VALUES (" + Convert.ToInt32(row["OfferId"]) + "," + Convert.ToInt32(row["CompId"]) + ",'" + Convert.ToString(row["OfferName"]).Replace("'", "''") +
                              "','" + Convert.ToString(row["Description"]).Replace("'", "''") + "','" + Convert.ToString(row["OfferImage"]).Replace("'", "''") + "','" + Convert.ToDateTime(row["EntryDate"]) +
                              "','" + Convert.ToDateTime(row["StartDate"]) + "','" + Convert.ToDateTime(row["EndDate"]) + "');";
                        _cmn.UpdInsRecLocal(sql);
                        #endregion
                    }
                }

                // State and party targeting is refreshed only if the offer section above finished
                // without an exception, since any throw jumps straight to the catch.
                dt = ServiceProcess.getOfferDetailsStatePartyWise(Convert.ToInt32(Common.CompId));
                if (dt != null && dt.Rows.Count > 0)
                {
                    _cmn.UpdInsRecLocal("DELETE FROM OfferDetails");
                    foreach (DataRow row in dt.Rows)
                    {
                        #region Offers
                        string PartyId = "NULL";
                        long partyIdValue;
                        // A partyid that is empty or non-numeric leaves the bare word NULL, which
                        // stores a database null; a numeric one such as 15 is inserted as 15.
                        if (!string.IsNullOrEmpty(Convert.ToString(row["partyid"])) && long.TryParse(Convert.ToString(row["partyid"]), out partyIdValue))
                        {
                            PartyId = Convert.ToString(row["partyid"]);
                        }
                        sql = "INSERT INTO OfferDetails (offerid, stateid,partyid)\r\n" +
                          "                              VALUES (" + Convert.ToInt32(row["OfferId"]) + "," + Convert.ToInt32(row["stateid"]) + "," + PartyId
                          + ")";
                        _cmn.UpdInsRecLocal(sql);
                        #endregion
                    }
                }




            }
            catch (Exception ex)
            {
                _cmn.AddLog("SynchronizeOffer", ex, "");
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
