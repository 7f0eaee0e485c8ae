/*
 * Serializable record classes that carry server, backup, counting, queue, alarm,
 * camera-configuration and filter-region data as public fields with no validation. IQ_CountRecord,
 * IQ_CrowdRecord and IQ_EndOfQueRecord each have a Copy method that builds a new instance and
 * assigns every field declared in its class; the other classes have no methods. Because each type
 * is marked [Serializable], runtime serialization writes all of its fields, so any referenced
 * object, such as the ArrayList in IQ_Configuration and its elements, must be serializable too.
 * Unset fields keep their defaults: 0, false, null or DateTime.MinValue.
 */
using System;
using System.Collections;

namespace IQTypes
{
	/// <summary>
	/// Name and IPAddress start as null, and IPAddress is a plain string, so nothing here checks
	/// its format.
	/// </summary>
	[Serializable]
	public class IQ_ServerRecord
	{
		public int ID;
		public string Name;
		public string IPAddress;
	}
	
	/// <summary>
	/// CleanOlderThanDay is int while BackupFrequency and HarddiskThreshold are short, so those two
	/// top out at 32767. Nothing ties MoveToDir to MoveOldItem or CleanOlderThanDay to
	/// AutoCleanBackup; each field is set on its own.
	/// </summary>
	[Serializable]
	public class IQ_BackupArchiveRecord
	{
		public string backupImageDirectory;
		public short backupPathID;
		public short BackupFrequency;
		public bool MoveOldItem;
		public short HarddiskThreshold;
		public bool AutoCleanBackup;
		public int CleanOlderThanDay;
		public string MoveToDir;
		public bool bMapDrive ;
	}

	/// <summary>
	/// ServerID is int but QueueID, CameraID, AreaID and Side are Int16, so filling them from wider
	/// values needs explicit casts, which wrap in an unchecked context: 40000 becomes -25536.
	/// </summary>
	[Serializable]
	public class IQ_CountRecord
	{
		public int DirectionCountingID;
		public Int16 QueueID;
		public int ServerID;
		public string ServerName;
		public Int16 CameraID;
		public string CamName;
		public Int16 AreaID;
		public string AreaName;
		public Int16 Side;
		public string SideName;
		public string Description;
		/// <summary>
		/// long time staytime 暂时 Count type = 2，RegionCount.cs
		/// </summary>
		public Int16 CountType;
		public Int16 Entry_Exit;
		public int Count;
		public Int16 Ref;
		public bool Used;
		public bool Enabled;

		public string DomainServerName;
		/// <summary>
		/// UpdateCountingFrequency is a float, like CountingFrequency in IQ_CrowdRecord, while
		/// IQ_FilterRegion uses double. Values passed between these records and IQ_FilterRegion
		/// change precision accordingly.
		/// </summary>
		public float UpdateCountingFrequency;
		public short ScaleFactor;


		/// <summary>
		/// Returns a new record with the fields copied one by one. Strings are shared references,
		/// which is harmless because .NET strings are immutable. A field added to this class stays
		/// at its default in copies unless it is also assigned here.
		/// </summary>
		public IQ_CountRecord Copy()
		{
			IQ_CountRecord objCountRecord;

			objCountRecord = new IQ_CountRecord();

			objCountRecord.DirectionCountingID = this.DirectionCountingID;
			objCountRecord.QueueID = this.QueueID;
			objCountRecord.ServerID = this.ServerID;
			objCountRecord.ServerName = this.ServerName;
			objCountRecord.CameraID = this.CameraID;
			objCountRecord.CamName = this.CamName;
			objCountRecord.AreaID = this.AreaID;
			objCountRecord.AreaName = this.AreaName;
			objCountRecord.Side = this.Side;
			objCountRecord.SideName = this.SideName;
			objCountRecord.Description = this.Description;
			objCountRecord.CountType = this.CountType;
			objCountRecord.Entry_Exit = this.Entry_Exit;
			objCountRecord.Count = this.Count;
			objCountRecord.Ref = this.Ref;
			objCountRecord.Used = this.Used;
			objCountRecord.Enabled = this.Enabled;
			objCountRecord.DomainServerName = this.DomainServerName;
			objCountRecord.UpdateCountingFrequency = this.UpdateCountingFrequency;
			objCountRecord.ScaleFactor = this.ScaleFactor;
			return objCountRecord;
		}
	}

	/// <summary>
	/// Shares many field names with IQ_CountRecord but not a base type, so neither converts to the
	/// other and values move between them only by hand.
	/// </summary>
	[Serializable]
	public class IQ_CrowdRecord
	{
		public int CounterID;
		public int ServerID;
		public string ServerName;
		public Int16 CameraID;
		public string CamName;
		public Int16 FilterAreaID;
		public string FilterAreaName;
		public int CountVal;
		public Int16 Ref;
		public bool Used;
		public bool Enabled;

		public string DomainServerName;

		public bool PeopleCount;
		/// <summary>
		/// Single and float are the same type, so this value and
		/// IQ_CountRecord.UpdateCountingFrequency can be assigned to each other without a cast.
		/// </summary>
		public Single CountingFrequency;


		/// <summary>
		/// Every field here is a value type or an immutable string, so once copied, changing any
		/// field on the copy leaves the source unchanged. A field added to the class stays at its
		/// default in copies unless it is also assigned here.
		/// </summary>
		public IQ_CrowdRecord Copy()
		{
			IQ_CrowdRecord objCrowdRecord;

			objCrowdRecord = new IQ_CrowdRecord();

			objCrowdRecord.CounterID = this.CounterID;
			objCrowdRecord.ServerID = this.ServerID;
			objCrowdRecord.ServerName = this.ServerName;
			objCrowdRecord.CameraID = this.CameraID;
			objCrowdRecord.CamName = this.CamName;
			objCrowdRecord.FilterAreaID = this.FilterAreaID;
			objCrowdRecord.FilterAreaName = this.FilterAreaName;
			objCrowdRecord.CountVal = this.CountVal;
			objCrowdRecord.Ref = this.Ref;
			objCrowdRecord.Used = this.Used;
			objCrowdRecord.Enabled = this.Enabled;
			objCrowdRecord.DomainServerName = this.DomainServerName;
			objCrowdRecord.PeopleCount = this.PeopleCount;
			objCrowdRecord.CountingFrequency = this.CountingFrequency;
			return objCrowdRecord;
		}
	}

	/// <summary>
	/// RefServerID is Int16 while ServerID is int, so moving an ID from one to the other needs a
	/// cast; 70000 cast to Int16 gives 4464 in an unchecked context.
	/// </summary>
	[Serializable]
	public class IQ_EndOfQueRecord
	{
		public int QueAreaID;
		public Int16 QueueID;
		public int ServerID;
		public Int16 RefServerID;
		public string ServerName;
		public Int16 CameraID;
		public string CamName;
		public Int16 AreaID;
		public string AreaName;
		public Int16 Ref;
		public Int16 Rank;
		public bool Used;


		/// <summary>
		/// Field-by-field copy. Fields added later also need a line here, or copies will leave them
		/// at their defaults.
		/// </summary>
		public IQ_EndOfQueRecord Copy()
		{
			IQ_EndOfQueRecord objQPlaceRecord;

			objQPlaceRecord = new IQ_EndOfQueRecord();

			objQPlaceRecord.QueAreaID = this.QueAreaID;
			objQPlaceRecord.QueueID = this.QueueID;
			objQPlaceRecord.ServerID = this.ServerID;
			objQPlaceRecord.RefServerID = this.RefServerID;
			objQPlaceRecord.ServerName = this.ServerName;
			objQPlaceRecord.CameraID = this.CameraID;
			objQPlaceRecord.CamName = this.CamName;
			objQPlaceRecord.AreaID = this.AreaID;
			objQPlaceRecord.AreaName = this.AreaName;
			objQPlaceRecord.Ref = this.Ref;
			objQPlaceRecord.Rank = this.Rank;
			objQPlaceRecord.Used = this.Used;

			return objQPlaceRecord;
		}
	}

    /// <summary>
    /// Has eight fields with the same names and types as IQ_QueueConfigRecord, plus QueueName and
    /// QueueTypeID. With no shared base type and no conversion in this code, adding a field to one
    /// does not add it to the other.
    /// </summary>
    [Serializable]
    public class IQ_QueueRecord
    {
        public Int16 QueueID;
        public string QueueName;
        public Int16 QueueTypeID;
        public Int16 QueueConfigID;
        public string QueueConfigName;
        public Int16 QueueAlarmTime;
        public Int16 MaxpeopleAllowed;
        public Int16 DatabaseUpdateFreq;
        public Int32 AWTHistoryTime;
        public bool StartStopStatus;
    }

    [Serializable]
    public class IQ_QueueConfigRecord
    {
        public Int16 QueueConfigID;
        public Int16 QueueID;
        public string QueueConfigName;
        public Int16 QueueAlarmTime;
        public Int16 MaxpeopleAllowed;
        public Int16 DatabaseUpdateFreq;
        public Int32 AWTHistoryTime;
        public bool StartStopStatus;
    }

    /// <summary>
    /// TimeStamp is DateTime.MinValue until set. The three people counts are Int16 and hold at most
    /// 32767 each, while SystemAWT is Int32.
    /// </summary>
    [Serializable]
    public class IQ_QueueRecordingRecord
    {
        public Int32 QueueRecordId;
        public Int16 QueueConfigId;
        public DateTime TimeStamp;
        public Int16 NoOfPeople;
        public Int16 PeopleServed;
        public Int16 PeopleDropedOut;
        public Int32 SystemAWT;
    }

    /// <summary>
    /// MatchStatusID and MatchStatus are stored side by side, and nothing here keeps the text in
    /// step with the ID; DAImagePathID and DAImagePath in IQ_QueryImageRecord are paired the same
    /// way.
    /// </summary>
    [Serializable]
    public class IQ_DriverMatchResultRecord
    {
        public Int32 DriverMatchResultID;
        public Int32 ServerID;
        public Int16 LprCameraID;
        public Int16 FaceCameraID;
        public Int32 QueryCarImageID;
        public Int32 QueryFaceImageID;
        public Int32 VehicleID;
        public Int32 FaceImageID;
        public Int16 MatchStatusID;
        public string MatchStatus;
        public string Comments;
        public DateTime TimeStamp;
    }

    [Serializable]
    public class IQ_QueryImageRecord
    {
        public Int32 QueryImageID;
        public Int32 ServerID;
        public Int16 CameraID;
        public Int32 DAImagePathID;
        public string DAImagePath;
        public string ImageName;
    }

	/// <summary>
	/// Both times default to DateTime.MinValue, and nothing here requires AlarmFromDateTime to be
	/// earlier than AlarmToDateTime.
	/// </summary>
	[Serializable]
	public class IQ_AlarmFromToDateTime
	{
		public DateTime AlarmFromDateTime;
		public DateTime AlarmToDateTime;
	}

	/// <summary>
	/// Behaviour Analysis Class
	/// </summary>
	[Serializable]
	public class IQ_BehaviourAnalysis
	{
		/// <summary>
		/// TravelTime is the only floating-point field here. The other measures are Int16, so a
		/// double assigned to one needs an explicit cast, which truncates toward zero: 1.5 becomes
		/// 1.
		/// </summary>
		public int BehaviourAnalysisID;
		public Int16 cameraID; 
		public Int16 filterAreaID;			
		public Int16 Velocity; 
		public Int16 velocityBottomY; 
		public Int16 Meters; 
		public Int16 Angle; 
		public Int16 P1x; 
		public Int16 P1y; 
		public Int16 P2x;
		public Int16 P2y; 
		public bool VerticalSpeed;
		public double TravelTime;
		public Int16 DetectionTime;
		public Int16 ODEDetectionTime;
		public Int16 smokeDetectionTime;
		public Int16 advSmokeDetectionTime;
	}

	/// <summary>
	/// Configuration Class
	/// </summary>
	[Serializable]
	public class IQ_Configuration
	{
		/// <summary>
		/// The ArrayList field at the end of this class is a reference that stays null until
		/// assigned, so a new instance serializes it as null.
		/// </summary>
		public Int16	ID;
		public Int16	CameraID;
		public bool		preFilter;
		public bool		postFilter;
		public bool		ShowStats;
		public Int16	StatFrequency;
		public bool		filterShape;
		public bool		updateBackground;
		public bool		histogramEqualisation;
		public bool		variableLighting;
		public bool		highlightSuppression;
		public Int16	noiseLevel;
		public Int16	detectionSensitivity;
		public Int16	objectDetectionPeriod;
		public Int16	backgroundDetectionPeriod;
		public Int16	framesPerSecondVMD;
		public Int16	framesPerSecondNMD;
		public Int16	framesPerSecondRec;
		public Int16	framesPerSecondConRec;	// BRecord
		public bool		ExtraSensitive; 
		public Int16	ThermalThreshold;
		public Int16	BrightLightRemoval; 
		public bool		chkEnableLowContrast;
		public bool		chkEnableTampering;
		public bool		AlarmExport;
		public Int16	ColorManagementType;
		public Int16	ColorManagementLightEffects; 
		public Int32	preAlarmRetentionPeriod;
		public Int32	postAlarmRetentionPeriod;
		public Int16	sceneActivityIndex;
		/// <summary>
		/// These four tuning values are doubles, unlike the Int16 sensitivity and level fields
		/// above, so fractional settings survive only in these.
		/// </summary>
		public double	HCSensitivity;
		public double	TDistance;
		public double   HDistance;
		public double   CMotion;
		public bool	chkEnableHeadCounting;	//head count: iPAX option
		public bool	chkExtraHeadCounting;		//head count: iPAX option
		public float	LargeAlarm;
		public float	RegionGrow;

		public Int16	SlipFallSensitivity;
		public Int16	NonMotionRetentionTime;
		public string   name;
		public Int16	LightChanges;
		public Int16	LightIntensity;

		// IQExplorer remaining fields
		public bool UseXMLAlarmTCPIP;
        public bool CiscoSoftTriggerEnabled;
        public string XMLAlarmIPAddress;
		/// <summary>
		/// The port is held as text, so nothing here ensures it parses as a number between 0 and
		/// 65535; XMLAlarmRS232Port is also a string.
		/// </summary>
		public string XMLAlarmTCPPort;
		public bool UseXMLAlarmRS232;
		public string XMLAlarmRS232Port;
		/// <summary>
		/// Five independent flags share one declaration, and each defaults to false.
		/// </summary>
		public bool AttachImage, ContinuousBox, Centroid, isNeedResize, BoundingBox;
		public bool ClearAfterSend;
		public double ModelPerspIntersect;
		public double ModelPerspSlope;
		public bool ModelUse;
		public string ModelFile;
		public int ModelFarPositionX;
		public int ModelFarPositionY;
		public int ModelClosePositionX;
		public int ModelClosePositionY;

		public bool EmailAlarm;
		public bool ViewCameraOnAlarm;
		public bool UseNewNotification;
		public bool AlarmAttachment;
		public bool AlarmPlayBack;
		public string AlarmRecipient;

		/// <summary>
		/// Each grouping time is a separate Int16, capped at 32767, and none is derived from
		/// another.
		/// </summary>
		public Int16	INTGroupingTime;
		public Int16	LOIGroupingTime;
		public Int16	DAGroupingTime;
		public Int16	NMDGroupingTime;
		public Int16	TRAINGroupingTime;
		public Int16	FireGroupingTime;
		public Int16	FireGroupingTimeNormal;
		public Int16	LDGroupingTime;
		public Int16    TailGateGroupingTime;//added for tailgating camera configuration screen paramater
		public bool LightchangeSetting;
		public bool CameraShake;
		public Int16 BackLightVolatility1;
		public Int16 BackLightVolatility2;
		public Int16 BackLearningPeriod;
		public Int16 Sensitivity;
		public double ShadowRemover;
		public double LightRemover;
		public double SoftShadowRemoval;
		public double ForegroundSetting;
		
		// PTZ 
		public Int16 comport;
		/// <summary>
		/// baudrate is int, not Int16 like the neighbouring serial fields; a rate such as 115200
		/// would not fit Int16's maximum of 32767.
		/// </summary>
		public int baudrate;
		public Int16 databits;
		public string paritybits;
		/// <summary>
		/// stopbits is a double, so a setting of 1.5 can be stored, while paritybits is kept as a
		/// string.
		/// </summary>
		public double stopbits;
		public Int16 idaddress;
		public Int16 maxpresets;
		public int PresetID;//added for PTZ camera configuration screen paramater
		public bool blnautoplayalarm;//added for PTZ camera configuration screen paramater

		public Int16 CameraTypeGrpID ;
		public string CameraSubTypeDesc ;
		//Relay without alram changes for new relay camera configuration
		public bool RelayWithoutAlarm;
		//changes for specific time.
		public Int16 DeleteAlarmAfterSent ;
		public bool ViewScreen;

		/// <summary>
		/// Separate from detectionSensitivity, Sensitivity and HCSensitivity; setting one does not
		/// change the others.
		/// </summary>
		public Int16 DetectSens;

        //added to fill TCPID comboboxes for existing rows in Alarm screen
        public ArrayList CameraTCPAccountIDs; //IQTCPAccount IDs that have been linked to the camera
    }

	//added for multicolor alarm settings
	[Serializable]
	public class IQ_ConfigColorRecord
	{
		public Int16 ColorID;
		public Int16 ConfigID;
		/// <summary>
		/// R, G and B are Int16 rather than byte, so nothing limits them to 0 to 255; a value such
		/// as 300 is stored unchanged.
		/// </summary>
		public Int16 R;
		public Int16 G;
		public Int16 B;
		public Int16 Size;
		public Int16 CameraID;
	}

	[Serializable]
	public class IQ_FaceCameraConfiguration
	{
		public Int16 CameraID;
		public Int16 AverageFaceSize;
		public Int16 WindowGrowingSpeed;
		public Int16 EyeDistance;
	}
	

	/// <summary>
	/// PTZ Presets Class
	/// </summary>
	[Serializable]
	public class IQ_PTZPresets
	{
		/// <summary>
		/// PresetID is int, the same type as IQ_Configuration.PresetID, and PresetNumber is a
		/// separate int that nothing here ties to it.
		/// </summary>
		public int PresetID;
		public Int16 CameraID;
		public string PresetName;
		public int PresetNumber;
	}

	/// <summary>
	/// Camera Schedule Class
	/// </summary>
	[Serializable]
	public class IQ_CameraScheduleRecord
	{
		/// <summary>
		/// scheduleID is int while cameraID and configID are Int16.
		/// </summary>
		public Int16 cameraID;
		public int scheduleID;
		public Int16 configID;
	}

	/// <summary>
	/// Filter Region Class
	/// </summary>
	[Serializable]
	public class IQ_FilterRegion
	{
		public Int16 ID;
		public Int16 cameraID;
		public string AreaName;
		public Int16 FilterType;
		public Int16 X1, Y1, X2, Y2, X3, Y3, X4, Y4;		//for polygon region
		public bool polygonRect;
		public bool Auto;
		/// <summary>
		/// short is the same type as Int16, so X1 to Y10 form ten coordinate pairs of one type.
		/// They are separate fields rather than an array, so code that walks the vertices must name
		/// each one.
		/// </summary>
		public short X5;
		public short Y5;
		public short X6;
		public short Y6;
		public short X7;
		public short Y7;
		public short X8;
		public short Y8;
		public short X9;
		public short Y9;
		public short X10;
		public short Y10;
		/// <summary>
		/// Each PID flag is its own bool field with no indexed access, so selecting one by number
		/// takes explicit code per field.
		/// </summary>
		public bool PID1;
		public bool PID2;
		public bool PID3;
		public bool PID4;
		public bool PID5;
		public bool PID6;
		public bool PID7;
		public bool PID8;
		public bool PID9;
		public bool PID10;
		public bool PID11;
		public bool PID12;
		public bool PID13;
		public bool PID14;
		public bool PID16;
		public bool PID17;
		public bool PID18;
		public bool PID19;
		public bool PID20;
		public bool PID21;
		public bool PID22;
		public bool PID23;
		public bool PID24;
		public bool PID25;
		public bool PID26;
		public bool PID27;
		public bool PID28;
		public bool PID29;
		public bool PID30;
		public bool PID31;
		public bool PID32;
		public bool PeopleCount;
		public Int16 CrowdLevel;
		public Int16 Frequency;
		public Int16 UpDateFrequency;
		public Int16 BackOff;
		/// <summary>
		/// Both frequency values here are double, while Frequency and UpDateFrequency above are
		/// Int16, so copying between them needs a cast that drops the fractional part.
		/// </summary>
		public double UpdateCountingFrequencyTime;
		public double CountingFrequency;//added for queue management(Start)
		public Int16 GatheringNum; //dual head implementation
		public bool CountingDelayFlag; //dual head implementation

		/// <summary>
		/// OccupyThreshold and OccupyThresholdMiddle are independent, and nothing here enforces any
		/// order between them.
		/// </summary>
		public Int16 OccupyThreshold;
		public Int16 OccupyThresholdMiddle;

		public Int16 DirDetectionFrame; 
		/// <summary>
		/// PointSize and LicenseString are free text and default to null.
		/// </summary>
		public string PointSize;
		public string LicenseString;
	}
}
