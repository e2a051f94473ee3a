CREATE TABLE Parameter (DataName nchar(100), Model nchar(10), ProductCode nchar(10), SerialNumber bigint, TemType nchar(4), AlarmType nchar(20), uplimitT real, downlimitT real, TimeZone tinyint, DelayTime smallint, DelayAlarm smallint, Interval smallint, Cycle smallint, ToalRecord smallint, ActualNumber smallint, StartTime datetime, StopModel nchar(20), Error tinyint, AlarmUpCount smallint, AlarmDownCount smallint, TotalTimeUP nchar(20), TotalTimeDown nchar(20), FirstTiggeredUp nchar(20), FirstTiggeredDown nchar(20), AlarmStatusUp nchar(20), AlarmStatusDown nchar(20), MaxT real, MinT real, MaxVTime datetime, MinVTime datetime, MTK float);
CREATE TABLE CS (num int, AutoUpLoad nchar(1), cs_data int, DateType nvarchar(50), TimeType nvarchar(50));
INSERT INTO CS VALUES (1, '0', 0, 'yyyy-MM-dd', 'HH:mm:ss');
CREATE TABLE CurveColor (num int, Alpha int, Red int, Green int, Blue int);
INSERT INTO CurveColor VALUES (1, 255, 0, 0, 255);
INSERT INTO CurveColor VALUES (2, 255, 0, 128, 0);
INSERT INTO CurveColor VALUES (3, 255, 139, 0, 0);
INSERT INTO CurveColor VALUES (4, 255, 128, 0, 128);
INSERT INTO CurveColor VALUES (5, 255, 165, 42, 42);
INSERT INTO CurveColor VALUES (6, 255, 0, 139, 139);
INSERT INTO CurveColor VALUES (7, 255, 255, 0, 0);
INSERT INTO CurveColor VALUES (8, 255, 255, 0, 255);
INSERT INTO CurveColor VALUES (9, 255, 128, 128, 128);
INSERT INTO CurveColor VALUES (10, 255, 255, 0, 0);
CREATE TABLE EmailT (smtp nvarchar(100), sendemail nvarchar(100), pwd nvarchar(100), topic nvarchar(100), chk1 bit, chk2 bit, chk3 bit, chk4 bit, chk5 bit, chk6 bit);
INSERT INTO EmailT VALUES ('', '', '', '', 0, 0, 0, 0, 0, 0);
CREATE TABLE ReceiveT (ReceiveMail nvarchar(100), Chk bit)
