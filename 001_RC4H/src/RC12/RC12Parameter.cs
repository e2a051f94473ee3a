/*
 * Holds the settings and report figures for one RC12 device in plain fields and properties, and
 * has no logic beyond storing and returning values. The constructor presets only the model name.
 * Every other member keeps its type default until a caller assigns it, and nothing here checks
 * ranges or keeps related values consistent. The statistics, alarm summaries and grid rows are
 * stored exactly as given and are never derived from RecordDT. The one static member, commandType,
 * is shared by every instance.
 */
using System;
using System.Windows.Forms;
using System.Data;
 
namespace RC12
{
    /// <summary>
    /// RC12机器参数类，为机器所有参数以及方法的封装
    /// </summary>
    class RC12Parameter
    {
        /// <summary>
        /// Starts as "RC12" from the constructor, but the Model setter accepts any string, null
        /// included, so a later assignment replaces that default.
        /// </summary>
        private string model;
        private string produceCode;
        private string serialNum;
        private string temType;
        private string alarmType;
        private float uplimitT;
        private float downlimitT;
        private int timeZone;
        private int delayTime;
        private int delayAlarm;
        private int interval;
        private int cycle;
        private int recodToal;
        private int actualNumber;
        private DateTime startTime;
        private string stopModel;
        /// <summary>
        /// Backs Error and reads 0 until it is assigned; no code here gives meaning to particular
        /// values.
        /// </summary>
        private int error;
        private int alarmEventUp;
        private int alarmEventDown;
        private string totalTimeUp;
        private string totalTimeDowm;
        private string firstTiggeredUp;
        private string firstTiggeredDown;
        private string alarmStatusUp;
        private string alarmStatusDown;
        /// <summary>
        /// Holds a reference to the caller's DataTable, so rows added or removed through any other
        /// reference to the same table show up here too.
        /// </summary>
        private DataTable recordDT;
        private DataGridView dgv;
        /// <summary>
        /// 构造函数
        /// </summary>
        public RC12Parameter()
        {
            // Only the model is set. Strings and object references stay null, numbers stay 0 and
            // DateTime members stay DateTime.MinValue until callers fill them.
            model = "RC12";
        }
        /// <summary>
        /// 机器型号
        /// </summary>
        public string Model
        {
            get { return model; }
            set { model = value; }
        }
        /// <summary>
        /// 厂家型号
        /// </summary>
        public string ProduceCode
        {
            get { return produceCode; }
            set { produceCode = value; }
        }
        /// <summary>
        /// 机器序列号
        /// </summary>
        public string SerialNum
        {
            get { return serialNum; }
            set { serialNum = value; }
        }
        /// <summary>
        /// 温度单位
        /// </summary>
        public string TemType
        {
            get { return temType; }
            set { temType = value; }
        }
        /// <summary>
        /// 温度告警类型
        /// </summary>
        public string AlarmType
        {
            // Auto-implemented, like the members from here through StopModel: whatever string is
            // assigned is kept unchanged.
            get;
            set;
        }
        /// <summary>
        /// 上限告警
        /// </summary>
        public float UplimitT
        {
            // UplimitT and DownlimitT both start at 0, and nothing enforces that the upper limit
            // exceeds the lower one. For example, 8 and 2 are stored as readily as 2 and 8.
            get;
            set;
        }
        /// <summary>
        /// 下限告警
        /// </summary>
        public float DownlimitT
        {
            get;
            set;
        }
        /// <summary>
        /// 机器时区
        /// </summary>
        public int TimeZone
        {
            get;
            set;
        }
        /// <summary>
        /// 机器延时启动时间
        /// </summary>
        public int DelayTime
        {
            get;
            set;
        }
        /// <summary>
        /// 告警延时
        /// </summary>
        public int DelayAlarm
        {
            get;
            set;
        }
        /// <summary>
        /// 记录时间间隔
        /// </summary>
        public int Interval
        {
            // Interval and Cycle are stored without a range check, so zero or negative values are
            // kept as given.
            get;
            set;
        }
        /// <summary>
        /// 机器录入周期
        /// </summary>
        public int Cycle
        {
            get;
            set;
        }
        /// <summary>
        /// 机器总共可以记录的数据条数
        /// </summary>
        public int RecodToal
        {
            // RecodToal and ActualNumber are independent, and nothing here keeps ActualNumber at
            // or below RecodToal.
            get;
            set;
        }
        /// <summary>
        /// 实际记录的条数
        /// </summary>
        public int ActualNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 机器开始记录时间
        /// </summary>
        public DateTime StartTime
        {
            // Kept separately from Dt_beginTime in the report section. Setting one does not change
            // the other, so a caller that needs both must assign both.
            get;
            set;
        }
        /// <summary>
        /// 机器停止模式
        /// </summary>
        public string StopModel
        {
            get;
            set;
        }
        /// <summary>
        /// 错误码
        /// </summary>
        public int Error
        {
            get { return error; }
            set { error = value; }
        }
        #region 报告生成的参数
        /// <summary>
        /// 记录中最大温度值
        /// </summary>
        private float sgl_maxT;
        /// <summary>
        /// 记录中最小温度值
        /// </summary>
        private float sgl_minT;
        /// <summary>
        /// 平均温度值
        /// </summary>
        private float sgl_averageT;
        /// <summary>
        /// 理论记录数据条数
        /// </summary>
        private int int_dataCount;
        /// <summary>
        /// 开始记录时间
        /// </summary>
        private DateTime dt_beginTime;
        /// <summary>
        /// 停止记录时间
        /// </summary>
        private DateTime dt_endTime;
        /// <summary>
        /// 最大值数据时间
        /// </summary>
        private DateTime maxVTime;
        /// <summary>
        /// 最小值数据时间
        /// </summary>
        private DateTime minVTime;
        /// <summary>
        /// 最大温度值数据行
        /// </summary>
        private DataGridViewRow maxRow;
        /// <summary>
        /// 最小值数据行
        /// </summary>
        private DataGridViewRow minRow;
        /// <summary>
        /// 记录数据
        /// </summary>
        public DataTable RecordDT
        {
            // Returns the same DataTable instance that was last assigned, not a copy.
            get { return recordDT; }
            set { recordDT = value; }
        }
        /// <summary>
        /// 最大温度
        /// </summary>
        public float Sgl_maxT
        {
            // The maximum, minimum and average are only stored, not computed from RecordDT. If
            // nothing sets them they read 0 even when the table has rows.
            get { return sgl_maxT; }
            set { sgl_maxT = value; }
        }
        /// <summary>
        /// 最小温度
        /// </summary>
        public float Sgl_minT
        {
            get { return sgl_minT; }
            set { sgl_minT = value; }
        }
        /// <summary>
        /// 平均温度
        /// </summary>
        public float Sgl_averageT
        {
            // Float like the other temperatures, while MKT below is a double, so copying between
            // them converts the precision.
            get { return sgl_averageT; }
            set { sgl_averageT = value; }
        }
        /// <summary>
        /// 记录理论条数
        /// </summary>
        public int Int_dataCount
        {
            // Separate from ActualNumber. If callers fill both, the difference between the two
            // counts is theirs to compare, since nothing links them.
            get { return int_dataCount; }
            set { int_dataCount = value; }
        }
        /// <summary>
        /// 开始记录时间
        /// </summary>
        public DateTime Dt_beginTime
        {
            get { return dt_beginTime; }
            set { dt_beginTime = value; }
        }
        /// <summary>
        /// 结束记录时间
        /// </summary>
        public DateTime Dt_endTime
        {
            // Dt_beginTime and Dt_endTime are not checked against each other, so an end time
            // earlier than the start is kept as given.
            get { return dt_endTime; }
            set { dt_endTime = value; }
        }
        /// <summary>
        /// 上限告警次数
        /// </summary>
        public int AlarmEventUp
        {
            // AlarmEventUp and AlarmEventDown are plain counters with no reset or increment logic
            // here; callers set the totals directly.
            get { return alarmEventUp; }
            set { alarmEventUp = value; }
        }
        /// <summary>
        /// 下限告警次数
        /// </summary>
        public int AlarmEventDown
        {
            get { return alarmEventDown; }
            set { alarmEventDown = value; }
        }
        /// <summary>
        /// 上限告警时间
        /// </summary>
        public string TotalTimeUP
        {
            // Stored as text, so the duration's format is decided entirely by whoever assigns it.
            get { return totalTimeUp; }
            set { totalTimeUp = value; }
        }
        /// <summary>
        /// 下限告警时间
        /// </summary>
        public string TotalTimeDown
        {
            get { return totalTimeDowm; }
            set { totalTimeDowm = value; }
        }
        /// <summary>
        /// 第一次上限告警
        /// </summary>
        public string FirstTiggeredUp
        {
            // First-trigger values are strings too and stay null until set, so readers should
            // expect null when no alarm was recorded or the field was never filled.
            get { return firstTiggeredUp; }
            set { firstTiggeredUp = value; }
        }
        /// <summary>
        /// 第一次下限告警
        /// </summary>
        public string FirstTiggeredDown
        {
            get { return firstTiggeredDown; }
            set { firstTiggeredDown = value; }
        }
        /// <summary>
        /// 上限是否解除告警
        /// </summary>
        public string AlarmStatusUp
        {
            // AlarmStatusUp and AlarmStatusDown hold text rather than a bool, so the wording of
            // the status is up to the caller.
            get { return alarmStatusUp; }
            set { alarmStatusUp = value; }
        }
        /// <summary>
        /// 下限是否解除告警
        /// </summary>
        public string AlarmStatusDown
        {
            get { return alarmStatusDown; }
            set { alarmStatusDown = value; }
        }
        /// <summary>
        /// 最大值数据时间
        /// </summary>
        public DateTime MaxVTime
        {
            // MaxVTime and MinVTime are stored independently of MaxRow and MinRow, so the time and
            // the row can disagree if only one is updated.
            get { return maxVTime; }
            set { maxVTime = value; }
        }
        /// <summary>
        /// 最小值数据时间
        /// </summary>
        public DateTime MinVTime
        {
            get { return minVTime; }
            set { minVTime = value; }
        }
        /// <summary>
        /// 最大温度值数据行
        /// </summary>
        public DataGridViewRow MaxRow
        {
            // DataGridViewRow is a class, so this keeps a reference to a row that still belongs to
            // its grid. Edits made through the grid are visible here.
            get { return maxRow; }
            set { maxRow = value; }
        }
        /// <summary>
        /// 最小值数据行
        /// </summary>
        public DataGridViewRow MinRow
        {
            get { return minRow; }
            set { minRow = value; }
        }
        /// <summary>
        /// 动力学温度
        /// </summary>
        private double mkt;
        /// <summary>
        /// 动力学温度
        /// </summary>
        public double MKT
        {
            // Stored as given; no calculation happens in this class.
            get { return mkt; }
            set { mkt = value; }
        }
        #endregion
        #region 通讯命令参数
        /// <summary>
        /// A public static field shared by all RC12Parameter instances and starting as null. A
        /// write from any code changes the value every other reader sees.
        /// </summary>
        public static string commandType;
        #endregion
    }
}
