using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using RC12;

namespace RC_4H
{
    /// <summary>
    /// State shared by the forms: the database, the saved settings, the loaded loggers and the
    /// logger that is plugged in.
    /// </summary>
    static class Communal
    {
        #region 数据库
        /// <summary>
        /// The database file and the schema it is created with, both beside the program.
        /// </summary>
        public static string DBFile = Path.Combine(Application.StartupPath, "RC4H.sdf");
        public static string SchemaFile = Path.Combine(Application.StartupPath, "Schema.sql");
        public static SqlCeConnection CEConn;
        public static SqlCeDataAdapter CEAdp = new SqlCeDataAdapter();
        /// <summary>
        /// The Parameter rows, one per saved upload.
        /// </summary>
        public static DataTable parameterDT = new DataTable("Parameter");
        public static DataTable da1 = new DataTable("da1");

        /// <summary>
        /// Opens the database, creating it with its schema when the file is missing, then loads
        /// the saved uploads and the settings.
        /// </summary>
        public static void OpenDatabase()
        {
            bool create = !File.Exists(DBFile);
            string connStr = "Data Source=" + DBFile;
            if (create)
            {
                new SqlCeEngine(connStr).CreateDatabase();
            }
            CEConn = new SqlCeConnection(connStr);
            CEConn.Open();
            if (create)
            {
                foreach (string sql in File.ReadAllText(SchemaFile).Split(';'))
                {
                    if (sql.Trim() != string.Empty)
                    {
                        new SqlCeCommand(sql, CEConn).ExecuteNonQuery();
                    }
                }
            }
            parameterDT = new DataTable("Parameter");
            ReadDT_ADP("select * from Parameter", parameterDT);
            LoadSettings();
        }

        public static void CloseDatabase()
        {
            if (CEConn != null)
            {
                CEConn.Close();
                CEConn = null;
            }
        }

        public static void ReadDT_ADP(string sql, DataTable dt)
        {
            CEAdp.SelectCommand = new SqlCeCommand(sql, CEConn);
            CEAdp.Fill(dt);
        }

        public static bool WriteDT(string sql)
        {
            try
            {
                new SqlCeCommand(sql, CEConn).ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool UpDateCS(string sql)
        {
            return WriteDT(sql);
        }

        /// <summary>
        /// True only when the colour row was written.
        /// </summary>
        public static bool UpDateCruveColor(string sql)
        {
            try
            {
                return new SqlCeCommand(sql, CEConn).ExecuteNonQuery() > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region 系统设置
        public static string datetype = "yyyy-MM-dd";
        public static string timetype = "HH:mm:ss";
        public static bool autoupload;
        public static bool synchronous;
        /// <summary>
        /// True while the settings window is open, so the upload does not start by itself then.
        /// </summary>
        public static bool autoUpNum;

        public static Color Curve1_color = Color.Blue;
        public static Color Curve2_color = Color.Green;
        public static Color Curve3_color = Color.DarkRed;
        public static Color Curve4_color = Color.Purple;
        public static Color Curve5_color = Color.Brown;
        public static Color Curve6_color = Color.DarkCyan;
        public static Color AlarmTUp_color = Color.Red;
        public static Color AlarmTDown_color = Color.DodgerBlue;
        public static Color AlarmH_color = Color.Magenta;
        public static Color Wrong_color = Color.Gray;
        public static Color AlarmLine_color = Color.Red;
        public static Color SpecialEvent_color = Color.DarkOrange;

        public struct EmailParameter
        {
            public string smtp;
            public string sende;
            public string pwd;
            public string topic;
            public bool chk1, chk2, chk3, chk4, chk5, chk6;
        }

        public struct EmailAdd
        {
            public string email;
            public bool chk;
        }

        public static EmailParameter EP;
        public static List<EmailAdd> EAlist = new List<EmailAdd>();
        public static EmailAdd EA;

        /// <summary>
        /// Reads CS row 1, the CurveColor rows 1..10 in the order frmEmailSet writes them, EmailT
        /// and ReceiveT.
        /// </summary>
        public static void LoadSettings()
        {
            DataTable cs = new DataTable();
            ReadDT_ADP("select * from CS where num=1", cs);
            autoupload = cs.Rows[0]["AutoUpLoad"].ToString().Trim() == "1";
            synchronous = Convert.ToInt32(cs.Rows[0]["cs_data"]) == 1;
            datetype = cs.Rows[0]["DateType"].ToString().Trim();
            timetype = cs.Rows[0]["TimeType"].ToString().Trim();

            DataTable color = new DataTable();
            ReadDT_ADP("select * from CurveColor order by num", color);
            Color[] c = new Color[color.Rows.Count];
            for (int i = 0; i < c.Length; i++)
            {
                c[i] = Color.FromArgb(Convert.ToInt32(color.Rows[i]["Alpha"]), Convert.ToInt32(color.Rows[i]["Red"]), Convert.ToInt32(color.Rows[i]["Green"]), Convert.ToInt32(color.Rows[i]["Blue"]));
            }
            Curve1_color = c[0];
            Curve2_color = c[1];
            Curve3_color = c[2];
            Curve4_color = c[3];
            Curve5_color = c[4];
            Curve6_color = c[5];
            AlarmTUp_color = c[6];
            AlarmH_color = c[7];
            Wrong_color = c[8];
            AlarmLine_color = c[9];

            DataTable email = new DataTable();
            ReadDT_ADP("select * from EmailT", email);
            EP.smtp = email.Rows[0]["smtp"].ToString();
            EP.sende = email.Rows[0]["sendemail"].ToString();
            EP.pwd = email.Rows[0]["pwd"].ToString();
            EP.topic = email.Rows[0]["topic"].ToString();
            EP.chk1 = Convert.ToBoolean(email.Rows[0]["chk1"]);
            EP.chk2 = Convert.ToBoolean(email.Rows[0]["chk2"]);
            EP.chk3 = Convert.ToBoolean(email.Rows[0]["chk3"]);
            EP.chk4 = Convert.ToBoolean(email.Rows[0]["chk4"]);
            EP.chk5 = Convert.ToBoolean(email.Rows[0]["chk5"]);
            EP.chk6 = Convert.ToBoolean(email.Rows[0]["chk6"]);

            DataTable receive = new DataTable();
            ReadDT_ADP("select * from ReceiveT", receive);
            EAlist.Clear();
            foreach (DataRow r in receive.Rows)
            {
                EA.email = r["ReceiveMail"].ToString().Trim();
                EA.chk = Convert.ToBoolean(r["Chk"]);
                EAlist.Add(EA);
            }
        }

        /// <summary>
        /// Sends a mail through the server, sender and password in parameter[0..2] to the checked
        /// recipients, and tells the user how it went.
        /// </summary>
        public static void sendEmail(string[] parameter, EmailParameter emailParameter, List<EmailAdd> recipients, bool isTest)
        {
            try
            {
                MailMessage mail = new MailMessage();
                mail.From = new MailAddress(parameter[1]);
                foreach (EmailAdd ea in recipients)
                {
                    if (ea.chk)
                    {
                        mail.To.Add(ea.email);
                    }
                }
                mail.Subject = isTest ? Language.LNG_Test : emailParameter.topic;
                mail.Body = isTest ? Language.LNG_Test : strs;
                SmtpClient client = new SmtpClient(parameter[0]);
                client.Credentials = new NetworkCredential(parameter[1], parameter[2]);
                client.Send(mail);
                MessageBox.Show(Language.LNG_SendEmail + ": " + Language.LNG_SaveSuccess);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.LNG_SendEmail + ": " + ex.Message);
            }
        }

        /// <summary>
        /// The status file beside the program: "1" while the program runs, "0" otherwise.
        /// </summary>
        public static void writeTxt(string state)
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, "State.txt"), state);
        }
        #endregion

        #region 曲线与报告
        /// <summary>
        /// The loaded loggers, keyed from 0 in the order they were loaded.
        /// </summary>
        public static Dictionary<int, RC12Parameter> DicInformation = new Dictionary<int, RC12Parameter>();
        /// <summary>
        /// The loggers the curve is drawn for, filled by getCruveParamete.
        /// </summary>
        public static Dictionary<int, RC12Parameter> Dic_GetPar = new Dictionary<int, RC12Parameter>();
        public static string TemUnit = "°C";
        /// <summary>
        /// The valid range of readings; SetTempV sets it for the unit.
        /// </summary>
        public static float maxT = 85f, minT = -40f, maxH = 100f, minH = 0f;
        public static float Y_MaxV, Y_MinV;
        public static float statisticalAverageV, statisticalMaxV, statisticalMinV;
        public static DateTime statisticalMaxT, statisticalMinT;
        public static string statisticalMaxSerial, statisticalMinSerial;
        public static int curveState1, curveState2, curveState3, curveState4, curveState5, curveState6;
        /// <summary>
        /// True while the curve is drawn for an export, so every loaded curve is drawn.
        /// </summary>
        public static bool export;
        public static int int_recordnumber;
        public static int frmDataSelectdDgv;

        public static void SetTempV(string unit)
        {
            if (unit == "°F")
            {
                maxT = 185f;
                minT = -40f;
            }
            else
            {
                maxT = 85f;
                minT = -40f;
            }
            maxH = 100f;
            minH = 0f;
        }

        public struct K
        {
            public string KG1;
            public string KG2;
            public string KG3;
            public string KG4;
        }
        #endregion

        #region 导出
        public static string strs = "";
        public static object[,] dgArray;
        public static int DCCount;
        #endregion

        #region 记录器
        public static RC12Parameter rc12Parameter;
        public static string Model = "";
        /// <summary>
        /// The logger's record interval in seconds.
        /// </summary>
        public static int Interval;
        public static string str_Interval;
        /// <summary>
        /// Set when the logger is unplugged; an open FrmParameter closes itself.
        /// </summary>
        public static bool closeFrmP;
        public static string nowWork = "";

        /// <summary>
        /// The start delay in hours from its byte, the inverse of FrmParameter.delaytime: the
        /// high nibble is whole hours and a non-zero low nibble adds a half hour.
        /// </summary>
        public static double DelayValue(byte b)
        {
            return (b >> 4) + ((b & 0x0F) != 0 ? 0.5 : 0);
        }

        /// <summary>
        /// Turns a temperature entered in the given unit into °C for the logger; 666 for a unit
        /// it does not know.
        /// </summary>
        public static float FtoC(float value, string unit)
        {
            if (unit == "°C")
            {
                return value;
            }
            if (unit == "°F")
            {
                return (float)Math.Round((value - 32) * 5 / 9.0, 1);
            }
            return 666;
        }
        #endregion
    }
}
