/*
 * Persists and reloads temperature logger records through the SQL Server Compact connection and
 * adapter held in Communal, and paints the loaded data on this form. A logger's settings and
 * summary go into the Parameter table, and its readings go into a table named after the data set.
 * dataTableLoad rebuilds Communal.DicInformation from parameterDT rows plus each named record
 * table, keyed by list position. writeArray and timer2_Tick read entries by that key, so they only
 * work once the dictionary is filled. The drawing code reuses bmp_Frame, cur_x and pic_line, which
 * picture_draw and the cursor handling keep current.
 */
using RC12;
using System;
using System.Collections;
using System.Data;
using System.Drawing.Text;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Text;

namespace RC_4H
{
    public partial class FrmData : Form
    {
        /// <summary>
        /// Inserts one Parameter row that describes a logger data set, with tableName stored as its
        /// DataName. Any failure in Prepare or ExecuteNonQuery comes out as an exception, so true
        /// is returned only when the insert has run.
        /// </summary>
        private bool writeParameterDT(string tableName, RC12Parameter parameter)
        {
            StringBuilder sqlInsert = new StringBuilder();
            sqlInsert.Append("INSERT INTO Parameter (");
            sqlInsert.Append("DataName,Model,ProductCode,SerialNumber,TemType,AlarmType,uplimitT,downlimitT,TimeZone,DelayTime,DelayAlarm,Interval,Cycle,");
            sqlInsert.Append("ToalRecord,ActualNumber,StartTime,StopModel,Error,AlarmUpCount,AlarmDownCount,TotalTimeUP,TotalTimeDown,");
            sqlInsert.Append("FirstTiggeredUp,FirstTiggeredDown,AlarmStatusUp,AlarmStatusDown,MaxT,MinT,MaxVTime,MinVTime,MTK)");
            sqlInsert.Append("values (@DataName,@Model,@ProductCode,@SerialNumber,@TemType,@AlarmType,@uplimitT,@downlimitT,@TimeZone,");
            sqlInsert.Append("@DelayTime,@DelayAlarm,@Interval,@Cycle,@ToalRecord,@ActualNumber,@StartTime,@StopModel,");
            sqlInsert.Append("@Error,@AlarmUpCount,@AlarmDownCount,@TotalTimeUP,@TotalTimeDown,@FirstTiggeredUp,@FirstTiggeredDown,");
            sqlInsert.Append("@AlarmStatusUp,@AlarmStatusDown,@MaxT,@MinT,@MaxVTime,@MinVTime,@MTK)");
            SqlCeCommand myCommand = Communal.CEConn.CreateCommand();
            myCommand.CommandText = sqlInsert.ToString();
            SqlCeParameter mySqlCeParameter = null;            
            // NChar sizes and SQL types are given explicitly so that Prepare can compile the
            // statement. The order in which parameters are added fixes their indexes, and the
            // value block below depends on those indexes.
            mySqlCeParameter = new SqlCeParameter("@DataName", SqlDbType.NChar, 100);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@Model", SqlDbType.NChar, 4);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@ProductCode", SqlDbType.NChar, 10);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@SerialNumber", SqlDbType.BigInt);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@TemType", SqlDbType.NChar, 4);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@AlarmType", SqlDbType.NChar, 20);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@uplimitT", SqlDbType.Real);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@downlimitT", SqlDbType.Real);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@TimeZone", SqlDbType.TinyInt);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@DelayTime", SqlDbType.SmallInt);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@DelayAlarm", SqlDbType.SmallInt);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@Interval", SqlDbType.SmallInt);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@Cycle", SqlDbType.SmallInt);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@ToalRecord", SqlDbType.SmallInt);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@ActualNumber", SqlDbType.SmallInt);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@StartTime", SqlDbType.DateTime);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@StopModel", SqlDbType.NChar, 20);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@Error", SqlDbType.TinyInt);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@AlarmUpCount", SqlDbType.SmallInt);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@AlarmDownCount", SqlDbType.SmallInt);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@TotalTimeUP", SqlDbType.NChar, 20);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@TotalTimeDown", SqlDbType.NChar, 20);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@FirstTiggeredUp", SqlDbType.NChar, 20);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@FirstTiggeredDown", SqlDbType.NChar, 20);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@AlarmStatusUp", SqlDbType.NChar, 20);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@AlarmStatusDown", SqlDbType.NChar, 20);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@MaxT", SqlDbType.Real);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@MinT", SqlDbType.Real);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@MaxVTime", SqlDbType.DateTime);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@MinVTime", SqlDbType.DateTime);
            myCommand.Parameters.Add(mySqlCeParameter);
            mySqlCeParameter = new SqlCeParameter("@MTK", SqlDbType.Float);
            myCommand.Parameters.Add(mySqlCeParameter);
            
            // Values are set by position, so index n must be the n-th parameter added above.
            // Inserting or reordering a parameter means shifting every later index, or values will
            // land in the wrong columns.
            myCommand.Parameters[0].Value = tableName;
            myCommand.Parameters[1].Value = parameter.Model.Trim();
            myCommand.Parameters[2].Value = parameter.ProduceCode;
            myCommand.Parameters[3].Value = parameter.SerialNum;
            myCommand.Parameters[4].Value = parameter.TemType;
            myCommand.Parameters[5].Value = parameter.AlarmType;
            myCommand.Parameters[6].Value = parameter.UplimitT;
            myCommand.Parameters[7].Value = parameter.DownlimitT;
            myCommand.Parameters[8].Value = parameter.TimeZone;
            myCommand.Parameters[9].Value = parameter.DelayTime;
            myCommand.Parameters[10].Value = parameter.DelayAlarm;
            myCommand.Parameters[11].Value = parameter.Interval;
            myCommand.Parameters[12].Value = parameter.Cycle;
            myCommand.Parameters[13].Value = parameter.RecodToal;
            myCommand.Parameters[14].Value = parameter.ActualNumber;
            myCommand.Parameters[15].Value = parameter.StartTime;
            myCommand.Parameters[16].Value = parameter.StopModel;
            // The Error column is written as 0 whatever the parameter holds.
            myCommand.Parameters[17].Value = 0;
            myCommand.Parameters[18].Value = parameter.AlarmEventUp;
            myCommand.Parameters[19].Value = parameter.AlarmEventDown;
            myCommand.Parameters[20].Value = parameter.TotalTimeUP;
            myCommand.Parameters[21].Value = parameter.TotalTimeDown;
            myCommand.Parameters[22].Value = parameter.FirstTiggeredUp;
            myCommand.Parameters[23].Value = parameter.FirstTiggeredDown;
            myCommand.Parameters[24].Value = parameter.AlarmStatusUp;
            myCommand.Parameters[25].Value = parameter.AlarmStatusDown;
            myCommand.Parameters[26].Value = parameter.Sgl_maxT;
            myCommand.Parameters[27].Value = parameter.Sgl_minT;
            myCommand.Parameters[28].Value = parameter.MaxVTime;
            myCommand.Parameters[29].Value = parameter.MinVTime;
            myCommand.Parameters[30].Value = parameter.MKT;
            // Prepare runs after every parameter has its type and size, because a prepared SqlCe
            // command needs them.
            myCommand.Prepare();
            myCommand.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// Builds an INSERT for table tName from dt's column names, binds each column as a
        /// source-column parameter, and lets the adapter's Update send the rows. Only the insert
        /// command is set here, so it handles rows in the Added state.
        /// </summary>
        private void saveDB(DataTable dt, SqlCeDataAdapter sda, string tName)
        {
            // A closing bracket in the name is doubled so the name stays inside one bracketed
            // identifier, e.g. "a]b" becomes "[a]]b]". Column names are appended as they are,
            // without brackets.
            string str = "insert into [" + (tName ?? string.Empty).Replace("]", "]]") + "](";
            for (int k = 0; k <= dt.Columns.Count - 1; k++)
            {
                // Columns named "num" are left out of the column list, as they are of the values
                // list and the parameters below; the two filters must be kept in step.
                if ((dt.Columns[k].ColumnName != "num"))
                {
                    str = str + dt.Columns[k].ColumnName + ",";
                }
            }
            // Each loop leaves a trailing comma, which is cut off before the list is closed. For
            // columns num, id and temp the text becomes "insert into
            // [T](id,temp)values(@id,@temp)".
            if (str.EndsWith(","))
            {
                str = str.Substring(0, str.Length - 1);
            }
            str = str + ")values(";
            for (int l = 0; l <= dt.Columns.Count - 1; l++)
            {
                if ((dt.Columns[l].ColumnName != "num"))
                {
                    str = str + "@" + dt.Columns[l].ColumnName + ",";
                }
            }
            if (str.EndsWith(","))
            {
                str = str.Substring(0, str.Length - 1);
            }
            str = str + ")";
            // The command uses the shared Communal.CEConn, which has to be open when Update runs.
            sda.InsertCommand = new SqlCeCommand(str, Communal.CEConn);
            for (int j = 0; j <= dt.Columns.Count - 1; j++)
            {
                if ((dt.Columns[j].ColumnName != "num"))
                {
                    // Each column's CLR type chooses the SQL type: Single→Real, DateTime→DateTime,
                    // String→NChar, Int32→Int, Int16→SmallInt, Decimal→Decimal, Boolean→Bit. A
                    // column of any other type gets no parameter, so its @name placeholder is left
                    // unbound. A size of 0 leaves the length to the provider.
                    if (dt.Columns[j].DataType.Name == "Single")
                    {
                        sda.InsertCommand.Parameters.Add(dt.Columns[j].ColumnName, SqlDbType.Real, 0, dt.Columns[j].ColumnName);
                    }
                    if ((dt.Columns[j].DataType.Name == "DateTime"))
                    {
                        sda.InsertCommand.Parameters.Add(dt.Columns[j].ColumnName, SqlDbType.DateTime, 0, dt.Columns[j].ColumnName);
                    }
                    if ((dt.Columns[j].DataType.Name == "String"))
                    {
                        sda.InsertCommand.Parameters.Add(dt.Columns[j].ColumnName, SqlDbType.NChar, 0, dt.Columns[j].ColumnName);
                    }
                    if ((dt.Columns[j].DataType.Name == "Int32"))
                    {
                        sda.InsertCommand.Parameters.Add(dt.Columns[j].ColumnName, SqlDbType.Int, 0, dt.Columns[j].ColumnName);
                    }
                    if ((dt.Columns[j].DataType.Name == "Int16"))
                    {
                        sda.InsertCommand.Parameters.Add(dt.Columns[j].ColumnName, SqlDbType.SmallInt, 0, dt.Columns[j].ColumnName);
                    }
                    if ((dt.Columns[j].DataType.Name == "Decimal"))
                    {
                        sda.InsertCommand.Parameters.Add(dt.Columns[j].ColumnName, SqlDbType.Decimal, 0, dt.Columns[j].ColumnName);
                    }
                    if ((dt.Columns[j].DataType.Name == "Boolean"))
                    {
                        sda.InsertCommand.Parameters.Add(dt.Columns[j].ColumnName, SqlDbType.Bit, 0, dt.Columns[j].ColumnName);
                    }
                }
            }
            // Update walks dt and, for each added row, fills the parameters from the matching
            // source columns and runs the insert.
            sda.Update(dt);
        }

        /// <summary>
        /// Asks the user to confirm, deletes matching rows from da1 and da2, then reloads both
        /// in-memory tables so that they match the database. Any exception is shown in full in a
        /// message box.
        /// </summary>
        private void deleteTable()
        {
            try
            {
                int key = 0;
                // Nothing is touched unless the user presses OK. Cancel returns with no change.
                if (MessageBox.Show(Language.LNG_DeleteSureDB, Language.LNG_Prompts, MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == DialogResult.OK)
                {
                    Communal.CEAdp.DeleteCommand = new SqlCeCommand("delete from da1 where pnum=" + key, Communal.CEConn);
                    Communal.CEAdp.DeleteCommand.ExecuteNonQuery();
                    Communal.CEAdp.DeleteCommand = new SqlCeCommand("delete from da2 where num=" + key, Communal.CEConn);
                    Communal.CEAdp.DeleteCommand.ExecuteNonQuery();
                    // Each table is cleared before Fill; without that, Fill would add the reloaded
                    // rows to the old ones.
                    Communal.da1.Clear();
                    Communal.CEAdp.SelectCommand = new SqlCeCommand("select * from da1", Communal.CEConn);
                    Communal.CEAdp.Fill(Communal.da1);
                    Communal.parameterDT.Clear();
                    Communal.CEAdp.SelectCommand = new SqlCeCommand("select * from da2 order by num desc", Communal.CEConn);
                    Communal.CEAdp.Fill(Communal.parameterDT);
                    // DicInformation is emptied here, so curves and grids built from it have
                    // nothing to read until dataTableLoad runs again.
                    Communal.DicInformation.Clear();
                    for (int k = 0; k <= Communal.parameterDT.Rows.Count - 1; k++)
                    {
                        string tName = Communal.parameterDT.Rows[k]["da_name"].ToString().Trim();
                        key = Convert.ToInt32( Communal.parameterDT.Rows[k]["num"]);
                        MyListItem myli = new MyListItem(tName, key);
                    }                   
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Rebuilds Communal.DicInformation from a list of data set names. For each name it reads
        /// settings from the matching parameterDT row, loads that name's record table into
        /// para.RecordDT, then builds grid i. One try wraps the whole loop, so the first exception
        /// shows a message and ends the loop, and entries already added stay.
        /// </summary>
        private void dataTableLoad(ArrayList list)
        {
            try
            {
                // Keys are list positions 0..n-1. Clearing first stops keys left from a longer
                // earlier list surviving a shorter reload.
                Communal.DicInformation.Clear();
                for (int i = 0; i < list.Count; i++)
                {   
                    string dataName = Convert.ToString(list[i]);
                    // Single quotes are doubled for the DataTable filter syntax, e.g. O'Neil
                    // becomes DataName='O''Neil'.
                    DataRow[] myDr = Communal.parameterDT.Select("DataName='" + dataName.Replace("'", "''") + "'");
                    RC12Parameter para = new RC12Parameter();
                    // myDr[0] needs at least one matching row. With none, the
                    // IndexOutOfRangeException ends the load through the catch below.
                    // Communal.TemUnit is overwritten on each pass, so the last name in the list
                    // sets the unit.
                    Communal.TemUnit = myDr[0]["TemType"].ToString().Trim();
                    para.TemType = myDr[0]["TemType"].ToString().Trim();
                    para.ProduceCode = myDr[0]["ProductCode"].ToString().Trim();
                    // Text fields are trimmed because NChar columns come back padded with spaces
                    // to their fixed length.
                    para.SerialNum = myDr[0]["SerialNumber"].ToString();
                    para.TemType = myDr[0]["TemType"].ToString().Trim();
                    para.Model = myDr[0]["Model"].ToString().Trim();
                    para.DelayAlarm =Convert.ToInt32(myDr[0]["DelayAlarm"]);
                    // The direct casts need these columns to arrive as Single, DateTime and
                    // String. A DBNull or other type throws InvalidCastException instead of
                    // converting.
                    para.UplimitT = (float)myDr[0]["uplimitT"];
                    para.DownlimitT = (float)myDr[0]["downlimitT"];
                    para.TimeZone =Convert.ToInt32(myDr[0]["TimeZone"]);
                    para.DelayTime =Convert.ToInt32(myDr[0]["DelayTime"]);
                    para.AlarmType =myDr[0]["AlarmType"].ToString().Trim();
                    para.Interval =Convert.ToInt32(myDr[0]["Interval"]);
                    para.Cycle = Convert.ToInt32(myDr[0]["Cycle"]);
                    para.RecodToal = Convert.ToInt32(myDr[0]["ToalRecord"]);
                    para.ActualNumber = Convert.ToInt32(myDr[0]["ActualNumber"]);
                    para.StartTime = (DateTime)myDr[0]["StartTime"];
                    para.StopModel = (string)myDr[0]["StopModel"];
                    
                    DataTable myDt = new DataTable("DT");
                    // The record table's name is the data set name itself, with "]" doubled so the
                    // bracketed identifier stays whole.
                    Communal.ReadDT_ADP("select * from [" + dataName.Replace("]", "]]") + "]", myDt);
                    para.RecordDT = myDt;
                    // InitializeDGV(i) is called after the entry is stored because it reads it by
                    // the same key, and dgvfresh then marks the grids for refresh.
                    Communal.DicInformation[i] = para;
                    InitializeDGV(i);
                    dgvfresh = true;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }
       
        /// <summary>
        /// Builds the text header for entry key in Communal.strs and copies its records into
        /// Communal.dgArray as rows of id, time text, temperature and mark. It returns at once when
        /// no data is loaded. key must be present in DicInformation.
        /// </summary>
        public void writeArray(int key)
        {
            if (Communal.DicInformation.Count == 0) { return; };
            string txtEnd = System.Environment.NewLine;
            // Code page 0 is the system's default ANSI encoding. There a double-byte character
            // counts as 2 bytes, so padding by byte count lines values up in one column when CJK
            // labels are shown in a fixed-width font.
            Encoding myEncoding = Encoding.GetEncoding(0);
            string blank = " ";
            Communal.strs = "";
            //この記録器の仕様
            string spec = Communal.DicInformation[key].Model + " " + Language.LNG_LoggerNameT;
            Communal.DCCount = 4;
            // The array holds Int_dataCount rows and DCCount (4) columns. RecordDT must not have
            // more rows than Int_dataCount, or the copy loop indexes past the array.
            Communal.dgArray = new object[Communal.DicInformation[key].Int_dataCount, Communal.DCCount];
            char ch = ' ';
            // Each label is padded so its value starts at byte column 30. A 5-byte label gives "
            // ".PadRight(25), i.e. 25 spaces, and 5 + 25 = 30. A label of 29 or 30 bytes still
            // gets one space, because PadRight never shortens. A label of 31 or more bytes gives a
            // negative width, and PadRight throws.
            string str = txtEnd + Language.LNG_Model + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_Model), (char)ch) + spec + System.Environment.NewLine;
            string str1 = str + Language.LNG_Number + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_Number), ' ') + Communal.DicInformation[key].SerialNum + txtEnd;
            string str2 = str1 + Language.LNG_Interval + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_Interval), ' ') + Communal.DicInformation[key].Interval + txtEnd;
            string str3 = str2 + Language.LNG_DelayTime + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_DelayTime), ' ') + Communal.DicInformation[key].DelayTime + txtEnd;
            string strs1 = str3 + Language.LNG_DataSum + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_DataSum), ' ') + Communal.DicInformation[key].Int_dataCount + txtEnd;
            string strsTemMax = strs1 + Language.LNG_Temperature + Language.LNG_MaximumC + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_Temperature + Language.LNG_MaximumC), ' ') + Communal.DicInformation[key].Sgl_maxT;
            string strsTemMin = strsTemMax + System.Environment.NewLine + Language.LNG_Temperature + Language.LNG_MinimumC + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_Temperature + Language.LNG_MinimumC), ' ') + Communal.DicInformation[key].Sgl_minT;
            string strsTemAver = strsTemMin + System.Environment.NewLine + Language.LNG_Temperature + Language.LNG_Average + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_Temperature + Language.LNG_Average), ' ') + Communal.DicInformation[key].Sgl_averageT;
            
            string strsuHigh = strsTemAver + System.Environment.NewLine + Language.LNG_Temperature + Language.LNG_AlarmUpperLimit + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_Temperature + Language.LNG_AlarmUpperLimit), ' ') + Communal.DicInformation[key].UplimitT;
            string strsuLow = strsuHigh + System.Environment.NewLine + Language.LNG_Temperature + Language.LNG_AlarmLowerLimit + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_Temperature + Language.LNG_AlarmLowerLimit), ' ') + Communal.DicInformation[key].DownlimitT;
            string strsJudge = strsuLow;
            string str9 = "";
            str9 = strsJudge;
            string str10 = str9 + System.Environment.NewLine + Language.LNG_BeginTime + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_BeginTime), ' ') + Communal.DicInformation[key].Dt_beginTime;
            string str11 = str10 + System.Environment.NewLine + Language.LNG_EndTime + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_EndTime), ' ') + Communal.DicInformation[key].Dt_endTime;
            string str12 = str11 + System.Environment.NewLine + Language.LNG_DateType + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_DateType), ' ') + Communal.datetype + blank + Communal.timetype;
            // The header lines run in order: model, serial number, interval, delay, record count,
            // max/min/average temperature, upper and lower alarm limits, start, end, date format
            // and unit.
            Communal.strs = str12 + System.Environment.NewLine + Language.LNG_TemUnit + blank.PadRight(30 - myEncoding.GetByteCount(Language.LNG_TemUnit), ' ') + Communal.DicInformation[key].TemType;
            //record DataTable
            for (int num = 0; num <= Communal.DicInformation[key].RecordDT.Rows.Count - 1; num++)
            {
                // Row num of dgArray mirrors row num of RecordDT. Column 0 is id, 1 the time as
                // text, 2 temp and 3 mark.
                Communal.dgArray[num, 0] = (Communal.DicInformation[key].RecordDT.Rows[num]["id"]);

                // The time is turned into text with the user's chosen date and time patterns
                // joined by a space, formatted through dtfi.
                Communal.dgArray[num, 1] = ((DateTime)Communal.DicInformation[key].RecordDT.Rows[num]["time"]).ToString(Communal.datetype + " " + Communal.timetype, dtfi);
                Communal.dgArray[num, 2] = (Communal.DicInformation[key].RecordDT.Rows[num]["temp"]);
                Communal.dgArray[num, 3] = (Communal.DicInformation[key].RecordDT.Rows[num]["mark"]);
            }
        }
    	/// <summary>
    	/// On each tick, while data is loaded and the picture is ready, this repaints the curve
    	/// bitmap and the cursor line with its read-out. It then records the selected grid's key
    	/// and record count in Communal. Any exception ends that tick silently, and the next tick
    	/// runs it again.
    	/// </summary>
    	private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {   
                if (frmdataload & Pic_Load && Communal.DicInformation.Count > 0)
                {                                       
                    // The toolbar panel is enabled only when entry 0 has at least one record.
                    if (Communal.DicInformation[0].RecordDT.Rows.Count == 0) 
                    {
                        pnl_Tool.Enabled = false;
                    }
                    else
                    {
                        pnl_Tool.Enabled = true;
                    }

                    // While the picture box shows the SizeAll cursor, the tick draws nothing and
                    // leaves the picture as it is.
                    if (picCurve.Cursor != Cursors.SizeAll)
                    {
                        // Drawing through CreateGraphics does not survive a repaint of the
                        // control, so the frame is copied back and the overlay drawn again on
                        // every tick.
                        graph_pic = picCurve.CreateGraphics();
                        graph_pic.DrawImage(bmp_Frame, 0, 0);
                        if (pic_line)
                        {
                            // The cursor line runs from 5 px above 10% of the height to 5 px below
                            // 90%. For a height of 400 it spans y = 35 to y = 365 at x = cur_x.
                            graph_pic.DrawLine(Pens.Silver, cur_x, (int)(picCurve.Height * 0.1) - 5, cur_x, (int)(picCurve.Height * 0.9) + 5);
                            if (immediateTem != string.Empty && DrawTem == true)
                            {
                                // The read-out is three lines, number, temperature with unit, and
                                // time, drawn in red at (immediateX, immediateY). It appears only
                                // when immediateTem is not empty and DrawTem is set.
                                drawImmediatelyValue = immediateNum + System.Environment.NewLine + immediateTem + Communal.TemUnit + System.Environment.NewLine + immediateTime;
                                PointF point = new PointF(immediateX, immediateY);
                                using (Font font = new Font("Arial", 8))
                                {
                                    graph_pic.DrawString(drawImmediatelyValue, font, Brushes.Red, point);
                                }
                            }
                        }
                        // The Graphics is disposed on every tick because a new one is created each
                        // time.
                        graph_pic.Dispose();
                    }
                }
                // The selected tab gives the key of the grid in view. The stored record count
                // drops to 0 when nothing is loaded, so the dictionary is never read with a
                // missing key.
                str_dgv dgv = (str_dgv)fun_tabcontrl();              
                int key = dgv.key;
                Communal.frmDataSelectdDgv = key;
                if (Communal.DicInformation.Count == 0)
                {
                    Communal.int_recordnumber = 0;
                }
                else
                {
                    Communal.int_recordnumber = Communal.DicInformation[key].Int_dataCount;
                }
            }
            catch (Exception exc1)
            {
            }                       
        }

        /// <summary>
        /// Rebuilds the chart and blits it with the cursor line on top. Any exception is swallowed.
        /// </summary>
        public void picture_draw()
        {
            try
            {
                // Nothing is drawn until the form has finished loading. The read-out text itself
                // is painted by timer2_Tick, not here.
                if (frmdataload)
                {
                    // drawChart(1) rebuilds bmp_Frame before it is blitted. The cursor line is
                    // then drawn on top so it is not lost after a redraw, and its read-out is
                    // worked out again for the view.
                    drawChart(1);
                    graph_pic = picCurve.CreateGraphics();
                    graph_pic.DrawImage(bmp_Frame, 0, 0);
                    if (pic_line)
                    {
                        shouImmediateData(cur_x);
                        graph_pic.DrawLine(Pens.Silver, cur_x, (int)(picCurve.Height * 0.1) - 5, cur_x, (int)(picCurve.Height * 0.9) + 5);
                    }
                    graph_pic.Dispose();
                }
            }
            catch (Exception exc)
            {
            }
           
            
        }

    }
   
}
