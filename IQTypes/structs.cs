/*
 * Declares the shared data records passed around the program. They cover filter rules, camera maps
 * and positions, image blocks, LPR plates, reports and list matches, FR face and person data, DM
 * vehicle records, alarm export info, tail-gate counts and notification account settings. Every
 * type, including the DA_ImageType enum, is marked [Serializable] so instances can go through .NET
 * serialization. None carries logic except one property that reads and writes a private field.
 * Records point at one another through numeric IDs such as ServerID, CameraID, ListID and
 * LprResultID, and several embed the value types IQ_Point, IQ_Rectangle and IQ_LPR_Action.
 */
using System;
using System.Collections;


namespace IQTypes
{        
    /// <summary>
    /// One filter rule for a camera area, identified by ID, CameraID and AreaID. It is a class with
    /// public fields and no constructor, so any field not assigned reads as 0, false or null.
    /// </summary>
    [Serializable]   
    public class IQ_FilterRule
    {
        public short ID;
        public short CameraID;
        public short AreaID;
        public short FilterType;
        public string name;
        /// <summary>
        /// Width and height bounds are short, so they hold only -32768 to 32767. An unchecked cast
        /// from a larger int wraps; for example, 40000 becomes -25536.
        /// </summary>
        public short minimumWidth;
        public short maximumWidth;
        public short minimumHeight;
        public short maximumHeight;
        /// <summary>
        /// The aspect-ratio bounds are float while the Near/Far and slope fields are double.
        /// Comparing the two promotes the float to double.
        /// </summary>
        public float minimumAspectRatio;
        public float maximumAspectRatio;
        /// <summary>
        /// Nothing in this type links the Near/Far values to PersPectiveSlope or
        /// PersPectiveWidthSlope. Changing one group leaves the other as it was, so the code that
        /// fills the rule must keep them consistent.
        /// </summary>
        public double NearPoint;
        public double NearHeight;
        public double FarPoint;
        public double FarHeight;
        public double NearX;
        public double NearY;
        public double NearWidth;
        public double FarX;
        public double FarY;
        public double FarWidth;
        public bool UsePerspective;
        public double PersPectiveSlope;
        public double PersPectiveWidthSlope;
        public short MimPercentPerspect;
        public short resized_minWidth;
        public short resized_minHeight;
        public string PointSize;
        /// <summary>
        /// The flags run PID1 to PID13 and then PID16 to PID32, 30 fields in all. There are no
        /// PID14 or PID15 members, so code that maps a number to a flag cannot assume a contiguous
        /// 1 to 32 range.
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
        public string LicenseString;
    }

    /// <summary>
    /// Pairs an image path (ImagePathID, PathName) with a camera and a time span. Unassigned
    /// DateTime fields hold DateTime.MinValue, so an empty range runs from MinValue to MinValue.
    /// </summary>
    [Serializable]   
    public class IQ_PathDateRange
    {
        public DateTime StartDateTime;
        public DateTime EndDateTime;
        public short CameraID;
        public string ShortDescription;
        public short ImagePathID;
        public string PathName;
    }

    [Serializable]
    public class IQ_DBVersionLabel
    {
        public string Version;
        public string Label;
    }

    /// <summary>
    /// Places one map on a tile. TileID is an int but TileIndex is a short, so the two are not
    /// interchangeable without a cast.
    /// </summary>
    [Serializable]
    public class IQ_CameraMapRecord
    {
        public short MapID;
        public string MapName;
        public string FileName;
        public int TileID;
        public short TileIndex;
        public bool DockTile;
    }

    /// <summary>
    /// Places one camera on the map given by MapID, at XPos/YPos with a Rotation. ServerID together
    /// with CameraID identifies the camera, and ServerName and CameraName are carried alongside for
    /// display.
    /// </summary>
    [Serializable]
    public class IQ_CameraMapCameraRecord
    {
        public short MapID;
        public short CameraID;
        public int ServerID;
        public string ServerName;
        public string CameraName;
        public double Rotation;
        public int XPos;
        public int YPos;
    }

    /// <summary>
    /// Camera rectangle as a corner plus Width and Height, all int. The tab-aligned field layout
    /// has no effect on the type.
    /// </summary>
    [Serializable]
    public class IQ_CameraPosition
    {
        public short	 cameraID;
        public int		 X;
        public int		 Y;
        public int      Width;
        public int      Height;
    }
    
    [Serializable]
    public class IQ_DSPAvailable
    {
        public string Dsp_IPAddy;
        public string Dsp_HostName;
    }

    /// <summary>
    /// Size and Avialable are long counts for one Drive string. The type does not fix their unit,
    /// so callers must agree on it.
    /// </summary>
    [Serializable]
    public class IQ_DiskInfo
    {
        public string Drive;
        public long Size;
        public long Avialable;
    } ;
    /// <summary>
    /// A value type, so assigning or passing an IQ_Resolution copies both fields. Its default is
    /// Width 0, Height 0.
    /// </summary>
    [Serializable]
    public struct IQ_Resolution
    {
        public short Width;
        public short Height;
    }

    /// <summary>
    /// One image unit with its group, frame and server identity. The bytes in jpg are held by
    /// reference, so assigning one block's jpg to another shares the same array rather than copying
    /// it.
    /// </summary>
    [Serializable]
    public class IQ_Hawk_Image_Block
    {
        public int groupID ;
        public DateTime atTime;
        public string ServerName;
        public string imgfile;
        public int frameID ;
        public short frameSend;
        public int ServerID;
        public bool gStart;
        public short CamID;
        public byte[] jpg;
        public string imgfilejpg; //To store Full Path of alarm images with JPG extensions
    };
    
    /// <summary>
    /// The int values are explicit, so anything that stores or serializes the numbers relies on
    /// them staying fixed. Because 0 is LPRBackup, an unassigned DA_ImageType field, such as
    /// DAImagePath.ImageType, reads as LPRBackup.
    /// </summary>
    [Serializable]
    public enum DA_ImageType :int
    {
        DMQueryVehicle = 7,
        DMQueryFace = 6,
        FRQueryFace = 5,
        LPRImage = 4,
        DMPersonFace = 3,
        DMVehicle = 2,
        DMFaceCalibration = 1,
        LPRBackup = 0
    }
        
    /// <summary>
    /// A named list. IQ_ListData rows join to it through ListID and carry a PlateNo and VehicleID
    /// per entry.
    /// </summary>
    [Serializable]
    public class IQ_List
    {
        public int ListID;
        public string Name;
        public string Description;
    };

    [Serializable]
    public class IQ_ListData
    {
        public int    ListDataID;
        public int    ListID;
        public int    VehicleID;
        public string PlateNo; 
        public string Comment;
    }
    // this is used to send back query plate result, as select from IQ_LPR_Plate will overslow the SP. only partial info is sent back
    [Serializable]
    public class IQ_LPR_QueryPlate
    {
        public int        ServerID;
        public short      CameraID;
        public DateTime   CaptureTime;
        public byte[]     ImageData;
        /// <summary>
        /// PlateCoordinate is a struct, so it is never null. When it is not set, both its Top and
        /// Bottom points are (0,0).
        /// </summary>
        public IQ_Rectangle PlateCoordinate;
        //Added for variable resolution support
        public bool isVarRes;
        public String CameraDescription;
    }
    /// <summary>
    /// Keeps both the raw PlateNo and TranslatedPlateNo, and both TimeStamp and CaptureTime, as
    /// separate values. ImageData is a byte array reference shared on assignment.
    /// </summary>
    [Serializable]
    public class IQ_LPR_Plate
    {
        public int         LprResultID;
        public int         ServerID;
        public short       CameraID;
        public string      PlateNo;    
        public DateTime    TimeStamp;  
        public DateTime    CaptureTime;  
        public string      TranslatedPlateNo;
        public IQ_Rectangle  PlateBoundingBox;
        public byte[]      ImageData;    
    }

    /// <summary>
    /// Alert switches for one ActionID. It is embedded by value in IQ_LPR_Alarm and
    /// IQ_LPR_ListMatchResult, so assigning an action copies the flags and later changes to the
    /// copy do not reach the source.
    /// </summary>
    [Serializable]
    public struct IQ_LPR_Action
    {
        public int   ActionID;
        public bool  bVisualAlert;
        public bool  bAudioAlert;
        public bool  bXml;
        public bool  bRs232;
    };

    [Serializable]
    public class IQ_LPR_Alarm
    {
        public int         ServerID;
        public short       CameraID;
        public string      PlateNo;    
        public int         LprResultID;
        /// <summary>
        /// Because Action is a struct field of a class, alarm.Action.bXml = true changes the
        /// alarm's own flags directly. Reading Action into a local and changing the local does not.
        /// </summary>
        public IQ_LPR_Action  Action;    
        public DateTime    TimeStamp;
        public string      ListCategory;
    };

    [Serializable]
    public class IQ_LPR_Report
    {
        public int            LprResultID;   
        public string         PlateNo;    
        public string         TranslatedPlateNo;
        public int            ServerID;
        public short          CameraID;    
        public DateTime       ReportTime;
        public DateTime       CaptureTime;
        public string         FullImagePath;
        public IQ_Rectangle    PlateBoundingBox; 
        public string         ConfidenceLevel; 
        public string         BgColor; 
        public string         PlateColor;
        /// <summary>
        /// MatchList is an untyped ArrayList that stays null until assigned. Its elements must be
        /// cast back by whoever reads them, and nothing here fixes their type.
        /// </summary>
        public ArrayList      MatchList;
    };
        
    /// <summary>
    /// Like IQ_LPR_Report, except the image is located by ImagePathID plus ImageName instead of a
    /// single FullImagePath, and it has no MatchList.
    /// </summary>
    [Serializable]
    public class IQ_LPR_Result
    {
        public int            LprResultID;   
        public string         PlateNo;    
        public string         TranslatedPlateNo;
        public int            ServerID;
        public short          CameraID;    
        public DateTime       ReportTime;
        public DateTime       CaptureTime;
        public int            ImagePathID;
        public string         ImageName;
        public IQ_Rectangle    PlateBoundingBox; 
        public string         ConfidenceLevel; 
        public string         BgColor; 
        public string         PlateColor;
    };

    /// <summary>
    /// Links a group of results to the one chosen as best through BestMatchResultID. GroupedResults
    /// is an untyped ArrayList that is null until assigned.
    /// </summary>
    [Serializable]
    public class IQ_LPR_Group_Result
    {
        public int            LprGroupResultID;   
        public int            ServerID;
        public short          CameraID;    
        public int            BestMatchResultID;
        public ArrayList      GroupedResults;
    };

    /// <summary>
    /// Per-camera, per-area detection tuning, stored as plain ints with no range checks in this
    /// type.
    /// </summary>
    [Serializable]
    public class IQ_LPDSetting
    {
        public int LPDSettingID;
        public short CameraID;
        public short AreaID;
        public int DetectionGap;
        public int PlateAreaContrastThres; 
        public int  StrongEdgeThres;       
        public int WeakEdgeThres;          
        public int WindowDetectionThres;   
        public int LPDWindowWidth;         
        public int LPDWindowHeight;   
    };
    
    /// <summary>
    /// Coordinates are short, limiting each axis to -32768 through 32767.
    /// </summary>
    [Serializable]
    public struct IQ_Point
    {
        public short X;
        public short Y;
    };

    /// <summary>
    /// Two points named Top and Bottom. The type does not enforce any ordering between them, so
    /// code that derives width or height must decide which corner is which.
    /// </summary>
    [Serializable]
    public struct IQ_Rectangle
    {
        public IQ_Point Top;
        public IQ_Point Bottom;
    }
    
    /// <summary>
    /// Links a camera to a list by ListID and ActionID. It holds the alert switches as separate
    /// bools (VisualAlert, AudioAlert, XML, RS232) rather than an embedded IQ_LPR_Action.
    /// </summary>
    [Serializable]
    public class IQ_ListCamera
    {
        public int RecordID;
        public int ServerID;
        public short CameraID;
        public string CameraName;
        public int ListID;
        public int ActionID;
        public bool VisualAlert;
        public bool AudioAlert;
        public bool XML;
        public bool RS232;
        public bool CalibrateEnabled;
        //This parameter is a flag to mandate an Alarm when No list match occurs
        public bool SendNotMatch;
    };

    [Serializable]
    public class IQ_LPR_ListMatchResult
    {
        public int ListID;
        public string ListName;
        public IQ_LPR_Action Action;
    };   

    /// <summary>
    /// LPR reading parameters for one camera. Size, Slope and Slant each have a value with _min and
    /// _max companions, and nothing here checks min &lt;= value &lt;= max.
    /// </summary>
    [Serializable]
    public class IQ_LPR_LprSetting
    {
        public int   ServerID;
        public short CameraID;
        public bool  FullPlateReadingEnabled;
        public bool  BestPlateLogicApplied;
        public short Xtoyres;
        public short Size;
        public short Size_min;
        public short Size_max;
        public short Slope;
        public short Slope_min;
        public short Slope_max;
        public short Slant;
        public short Slant_min;
        public short Slant_max;
        public short Contrast_min;
        public short Depth;
        public short Adapt_environment;
        public short Timeout;
        public short Colortype;
        public short General;
        public short Nchar_min;
        public short Nchar_max;
        public short Unicode_in_text;
        public short Gaptospace;
        public short Analyzecolors;
        public string Datafile;
    }
   
    /// <summary>
    /// One face search hit. The face box is stored as four separate shorts (FaceTX, FaceTY, FaceBX,
    /// FaceBY) rather than an IQ_Rectangle.
    /// </summary>
    [Serializable]
    public class IQ_FR_Search_Result
    {
        public int FaceSearchResultID;
        public int QueryImageID;
        public int ServerID;
        public short CameraID;
        public int PersonID;
        public double Distance;
        public DateTime TimeStamp;
        public short FaceTX;
        public short FaceTY;
        public short FaceBX;
        public short FaceBY;
    };

    /// <summary>
    /// QueryPersonList is an untyped ArrayList, null until assigned. The retry counts and
    /// TransactionTimeout are shorts, so each is capped at 32767.
    /// </summary>
    [Serializable]
    public class IQ_DM_Transaction
    {
        public int                 DbRecordID;
        public int                 ServerID;
        public short	             LprCameraID;
	    public short               FaceCameraID;
        public ArrayList	         QueryPersonList;
	    public short	             BestResult;
	    public double		         Threshold;
        public short               LprRetryCount;
        public short               FaceRetryCount;
        public short               TransactionTimeout;
    };

    /// <summary>
    /// Carries a colour and a gray image as separate byte arrays, plus eye and face-box coordinates
    /// as shorts. QueryEntityId is a long while other IDs here are int or short.
    /// </summary>
    [Serializable]
    public class IQ_QueryFace
    {
        public short        Left_Eye_X;
        public short        Left_Eye_Y;
        public short        Right_Eye_X;
        public short        Right_Eye_Y;
        public byte[]       ImageData;
        public byte[]       GrayImageData;
        public short        NoOfFaces;
        public long         QueryEntityId;
        public int          ServerID;
        public short        CameraID;
        public short        faceTx;
        public short        faceTy;
        public short        faceBx ;
        public short        faceBy;
        public String       CameraDescription;
        public bool         UseNewNotification;
        public string       FilterArea;
    };
    
    /// <summary>
    /// A struct that holds string fields. Copying it copies the string references, and since
    /// strings are immutable the copies stay independent.
    /// </summary>
    [Serializable]
    public struct IQ_FR_CohortInfo
    {
        public short CohortID;
        public short LeftEye_X;
        public short LeftEye_Y;
        public short RightEye_X;
        public short RightEye_Y;
        public short ImagePathID;
        public string ImagePath;
        public string CohortImageName;
    };

    [Serializable]
    public struct IQ_FR_ImageInfo
    {
         public int      FaceImageID;
         public int      PersonID;
         public short    ImagePathID;
         public string   ImagePath;
         public string   FaceImageName;
         public short    Left_x;
         public short    Left_y;
         public short    Right_x;
         public short    Right_y;
    };

    /// <summary>
    /// A large struct of mostly strings. Every assignment or by-value parameter copies all of its
    /// fields.
    /// </summary>
    [Serializable]
    public struct IQ_FR_PersonInfo
    {
        public int PersonID;
        public short CategoryID;
        public string Category;
        public string FirstName;
        public string MiddleName;
        public string LastName;
        public short TitleID;
        public string Title;
        public string Gender;
        public string DriverLicense;
        public string Address;
        public string Phone;
        public string Email;
        public string Occupation;
        public string Comment;
        public long FrEntityID;
    };
   
    [Serializable]
    public class IQ_FR_MasterTableInfo
    {
        public short ID;
        public string Description;
    };
    
    /// <summary>
    /// Three double thresholds plus BestResult and TimeOut for one camera. IsAutoEnrollmentMode is
    /// a bool, so a new instance starts with it false.
    /// </summary>
    [Serializable]
    public class IQ_FR_CameraSettings
    {
        public int ServerID;
        public short CameraID;
        public double DisThreshold; 
        public double RelThreshold;
        public double MinThreshold;
        public short BestResult;
        public short TimeOut;
        //This parameter indicates that the AutoEnrollMent mode is active
        //for that camera Id. By default it should be always false. Only when 
        //we enroll a persons it should be set as true
        public bool IsAutoEnrollmentMode;
    };
    
    /// <summary>
    /// A value type, so a default IQ_FR_Result has Matched false, Rank 0 and Distance 0.
    /// </summary>
    [Serializable]
    public struct IQ_FR_Result
    {
        public int      PersonID;
        public int      FaceImageID;
        public int      QueryFaceImageID;
        public short    Rank; 
        public double   Distance;
        public bool     Matched;
    };
    
    /// <summary>
    /// Each vehicle attribute is stored as an ID plus its description text (type, maker, colour).
    /// Both halves must be set together to stay consistent.
    /// </summary>
    [Serializable]
    public class IQ_DM_VehicleInfo
    {
        public int      VehicleID;
        public string   PlateNo;
        public short    VehicleTypeID;
        public string   VehicleTypeDesc;
        public short    VehicleMakerID;
        public string   VehicleMakerDesc;
        public short    VehicleColorID;
        public string   VehicleColorDesc;
        public short    ImagePathID;
        public string   ImagePath;
        public string   VehicleImageName;
    };  

    /// <summary>
    /// Joins a VehicleID to a PersonID and repeats the PlateNo and image location alongside.
    /// </summary>
    [Serializable]
    public class IQ_DM_PersonVehicleInfo
    {
        public int      RecordID;
        public int      VehicleID;
        public int      PersonID;
        public string   PlateNo;
        public short    ImagePathID;
        public string   ImagePath;
        public string   VehicleImageName;
    };

    /// <summary>
    /// EventData is an int array reference that is null until assigned.
    /// </summary>
    [Serializable]
    public class RecycleEvent
    {
        public short TimeOutCount;

        public int ServerID;
        public int [] EventData;
    }

    /// <summary>
    /// A face box plus two points E1 and E2, all as shorts, along with the image path and recording
    /// time.
    /// </summary>
    [Serializable]
    public class NVRFaceRecRecord
    {
        public int NVRFaceRecID;
        public string ServerName;
        public int ServerID;
        public short CameraID;
        public DateTime recTime;
        public short faceTx;
        public short faceTy;
        public short faceBx;
        public short faceBy;
        public short E1x;
        public short E1y;
        public short E2x;
        public short E2y;
        public string ImagePath;
    }

    /// <summary>
    /// Slope and Intersect are stored values only; nothing in this type computes them from the
    /// Close/Far fields.
    /// </summary>
    [Serializable]
    public class IQ_AutoConfigModel
    {
        public short CloseTopLeftY;
        public short FarTopLeftY;
        public short CloseHeight;
        public short FarHeight;
        public double Slope;
        public double Intersect;
        public int modelFarPositionX;
        public int modelFarPositionY;
        //New Additions for the Motion Calibration
        public short LightChangeLevel;
        public short LightIntensity;
        public short MotionRetentionLevel;
        public int NoiseRemovalSize;
    }
    
    /// <summary>
    /// AlarmPreTime and AlarmPostTime are shorts kept next to AlarmTime. Their unit is not stated
    /// in this type.
    /// </summary>
    [Serializable]
    public class IQ_AlarmExportInfo
    {
        public int AlarmID;
        public short CameraID;
        public DateTime AlarmTime;
        public short AlarmPreTime;
        public short AlarmPostTime;
        public short AlarmType;
        public short FrameRate;

    }

    [Serializable]
    public class IQ_AlarmExportPathInfo
    {
        public int ServerID;
        public string AlarmExportPath;
    }

    // for LPR NVR Adv
    [Serializable]
    public class NVRPlateRecRecord
    {
        public int AlarmID;
        public int NVRPlateRecID;
        public string ServerName;
        public int ServerID;
        public short CameraID;
        public short GroupID;
        public int FrameID;
        public DateTime recTime;
        public short PlateTx;
        public short PlateTy;
        public short PlateBx;
        public short PlateBy;
        public string ImagePath;
    }

    /// <summary>
    /// Links two alarm records through SpeedLPDAlarmID-style keys (SpeedAlarmID and LPDAlarmID) and
    /// stores an int Speed with its TimeStamp.
    /// </summary>
    [Serializable]
    public class SpeedLPDInfo
    {
        public int SpeedLPDInfoID;
        public int SpeedAlarmID;
        public int LPDAlarmID;
        public int Speed;
        public DateTime TimeStamp;
    }

    /// <summary>
    /// One image path for a server, camera and DA_ImageType, valid from StartDate to EndDate.
    /// </summary>
    [Serializable]
    public class DAImagePath
    {
        public int ServerID;
        public short CameraID;
        public short DAImagePathID;
        public DA_ImageType ImageType;
        public string PathName;
        public DateTime StartDate;
        public DateTime EndDate;
    }

    [Serializable]
    public class IQ_Event
    {
         public short Label;

        public string Param0;
    }
    
    [Serializable]
    public class IQ_CountRecordReport
    {
        public long countVal;
        public long totalCountVal;
    }

   [Serializable]
    public class IQ_TailGateAdvCamera //used for setting
    {
        public int TailGateAdvCameraID;
        public short CameraID;
        public short MachineID;
        public string MachineName;
        public short DeviceID;
        public string DeviceName;
        public string CameraName;
        public short ComparisonTime;
        public DateTime LastResetTime; //used to reset TailGateAdv count
    };

    /// <summary>
    /// Alarm and data rows both refer back to IQ_TailGateAdvCamera through TailGateAdvCameraID.
    /// </summary>
    [Serializable]
    public class IQ_TailGateAdvAlarm
    {
        public int TailGateAdvAlarmID;
        public int TailGateAdvCameraID;
        public short TailGateAdvNum;
        public DateTime AlarmTime;
    };

    [Serializable]
    public class IQ_TailGateAdvData
    {
        public int TailGateAdvDataID;
        public int TailGateAdvCameraID;
        public short CustCount;
        public short IQCount;
    };
    
    /// <summary>
    /// Repeats machine, device and camera identifiers next to the alarm so it can be shown without
    /// extra lookups.
    /// </summary>
    [Serializable]
    public class IQ_TailGateAdvDisplayAlarm
    {
        public short CameraID;
        public short FilterID;
        public short MachineID;
        public string MachineName;
        public short DeviceID;
        public string DeviceName;
        public DateTime AlarmTime;
        public short TailGateAdvNum;
    };
    
    [Serializable]
    public class IQ_LenelReader
    {
        public short MachineID;
        public string MachineName;
        public short DeviceID;
        public string DeviceName;
    }
    #region TCP / IP Notification Accounts
    [Serializable]
    public class IQ_TCPAccount
    {
        public short TCPAccountID;
        public string IPAddress;
        /// <summary>
        /// Port is a short, so ports above 32767 cannot be stored as positive values. For example,
        /// 50000 would wrap to -15536.
        /// </summary>
        public short Port;
        public bool AttachImage;
        public bool BoundingBox;
        public bool ContinuousBox;
        public bool Account_Changed;
        public bool RealTime;
    }
    [Serializable]
    public class IQ_CameraNotificationRecord
    {
        public short NotificationID;
        public short CameraID;
        public string CameraDescription;
        public int ServerID;
        public short ProductID; 
        public bool EmailAlarm;
        public bool XMLAlarm;
        public bool RS232Command;
        public string AlarmRecipient;
        public bool AlarmAttachment;

    }
    [Serializable]
    public class IQ_WarningConfig
    {
        public short WarningConfigID;
        public short WarningTypeID;
        public short DetectionFrequency;
        public bool XMLNotification;
        public string WarningDescription;
    }
    [Serializable]
    public class IQ_EmailAccount
    {
        public short EmailAccountID;
        public string EmailSmtpServer;
        public string EmailUsername;
        public string EmailPassword;
        /// <summary>
        /// EnableSSL is a short, not a bool, while EmailPort is an Int32.
        /// </summary>
        public short EnableSSL;
        public Int32 EmailPort;
    }
    [Serializable]
    public class IQ_ThirdPartyNotification
    {
        public short ID;
        public short ConfigID;
        public short NotificationTypeID;
        public string UserName;
        public string PassWord;
        public string IPAddress;
        /// <summary>
        /// PortNumber is also a short and has the same 32767 ceiling as IQ_TCPAccount.Port.
        /// </summary>
        public short PortNumber;
        public string ProxyName;
        public Int32 ChannelID;
    }

#endregion TCP / IP Notification Accounts
    #region Cisco Soft trigger Notification
    [Serializable]
    public class IQ_CiscoSoftTriggerAccount
    {
        private int nCiscoSoftTriggerAccountId;
        public string strIPAddress;
        public int nEventId;
        public string strCamName;
        /// <summary>
        /// Reads and writes nCiscoSoftTriggerAccountId directly with no validation. The other
        /// members of this class are public fields.
        /// </summary>
        public Int32 CiscoSoftTriggerAccountId
        {
            get { return nCiscoSoftTriggerAccountId; }
            set { nCiscoSoftTriggerAccountId = value; }
        }
    }
    #endregion
}
