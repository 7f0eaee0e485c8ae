/*
 * Declares the serializable records the server passes around, plus a remotable wrapper that relays
 * incoming notifications to local event subscribers. The structs and CAiImage hold only public
 * fields with no logic or validation, so whoever fills them must keep any ranges or links between
 * fields. Each is marked Serializable, so renaming, adding or removing a field changes the
 * serialized form, and both ends of an exchange must share one definition. BroadcastEventWrapper
 * takes calls through its public handler methods, and each forwards its argument unchanged to a
 * protected raise method that invokes the matching event.
 */
namespace IQSystemServer
{
	using System;
	using System.Drawing;
	using System.Collections;


	#region CApplicationLogRecord

	/// <summary>
	/// A value type, so assigning or passing it copies every field and changing the copy leaves the
	/// source record as it was.
	/// </summary>
	[Serializable()]
	public struct CApplicationLogRecord
	{
		public short streamID;
		public DateTime logDate;
		public string userName;
		public string windowsUserName;
		public string comments;
	}

	#endregion

	#region CArchiveRecord

	[Serializable()]
	public struct CArchiveRecord
	{
		public short streamID;
		public short alarmID;
		public int firstImageID;
		public int secondImageID;
		public DateTime imageDate;
		public string comments;
		public DateTime HistoryDT;
	}

	#endregion

	#region CBoundingBoxInfo

	/// <summary>
	/// Holds the time stamp as separate integer parts with no range checks, so a value such as
	/// Month 0 or Hour 25 is stored as is and fails only when a DateTime is built from it.
	/// </summary>
	[Serializable()]
	public struct CBoundingBoxInfo
	{
		public int AlarmID;
		public int CameraID;
		public int Day;
		public int Month;
		public int Year;
		public int Second;
		public int Minute;
		public int Hour;
		/// <summary>
		/// Nothing here requires the top-left corner to be above and left of the bottom-right one;
		/// the four coordinates are independent.
		/// </summary>
		public int TopLeft_X;
		public int TopLeft_Y;
		public int BottomRight_X;
		public int BottomRight_Y;
		public int AlarmType;
		public int MilliSecond;
		public int AreaID;
		public int Frequency;
		public int Count;
		public int SideID;
		public string SideDescription;
		public int Direction;
		public int CrowdCountType;
	}

	#endregion

	#region CCamera

	[Serializable()]
	public struct CCamera
	{
		public short ID;
		public short cameraSubTypeID;
		public short cameraTypeGrpID;
		public string CameraSubTypeDesc;
		public short cameraStatusID;
		public short configurationID;
		public short productTypeID;
		public string shortDescription;
		public string longDescription;
		public string Channel;
		public short Enabled;
		public short ptzCamera;
		public Boolean MegaPix;
		public Boolean RelayWithoutAlarm;
		public Boolean isNeedResize;
		public short ParentID;
		public bool HealthCheck;
	}

	#endregion

	#region CCameraFilterSchedule

	[Serializable()]
	public struct CCameraFilterSchedule
	{
		public short cameraID;
		public int scheduleID;
		public short filterAreaID;
		public string AreaName;
	}

	#endregion

	#region CCameraSchedule

	[Serializable()]
	public struct CCameraSchedule
	{
		public short cameraID;
		public int scheduleID;
		public short configID;
	}

	#endregion

	#region CCameraThreshold

	[Serializable()]
	public struct CCameraThreshold
	{
		public short ID;
		public short cameraID;
		public float reset;
		public float growth;
	}

	#endregion

	#region CCameraType

	[Serializable()]
	public struct CCameraType
	{
		public short ID;
		public short SubTypeID;
		public string MainDesc;
		public string SubDesc;
		public short CamGrpID;
	}

	#endregion

	#region CBehaviourAnalysisRecord

	[Serializable()]
	public struct CBehaviourAnalysisRecord
	{
		public int ID;
		public short filterAreaID;
		public short velocity;
		public short velocityBottomY;
		public double MPP;
		public short P1x;
		public short P1y;
		public short P2x;
		public short P2y;
		public double TravelTime;
		public short detectionTime;
	}

	#endregion

	#region CCountFreqReport

	[Serializable()]
	public struct CCountFreqReport
	{
		public short filterAreaID;
		public short Side;
		public short Interval;
		public int CountResult;
	}

	#endregion

	#region CCountReport

	[Serializable()]
	public struct CCountReport
	{
		public int filterAreaID;
		public short Side;
		public short CountType;
		public short CountValue;
		public DateTime EnterDate;
	}

	#endregion

	#region CCrowdReport

	[Serializable()]
	public struct CCrowdReport
	{
		public short CountValue;
		public DateTime EnterDate;
	}

	#endregion

	#region CDirectionCounting

	[Serializable()]
	public struct CDirectionCounting
	{
		public int ID;
		public short filterAreaID;
		public short Side;
		public string Description;
		public short CountType;
		public int AlarmCount;
		public int PointX;
		public int PointY;
		public short FrequencyCounter;
		public short ScaleFactor;
	}

	#endregion

	#region CFilterType

	[Serializable()]
	public struct CFilterType
	{
		public short ID;
		public string description;
	}

	#endregion

	#region CIQKey

	/// <summary>
	/// Holds fields only, with no members that read or check them; a value made with new or default
	/// starts with every number at zero and every flag false.
	/// </summary>
	[Serializable()]
	public struct CIQKey
	{
		public int P1;
		public int P2;
		public int P3;
		public int P4;
		public int P5;
		public int P6;
		public int P7;
		public int P8;
		public int P9;
		public int P10;
		public int P11;
		public int P12;
		public int P13;
		public int P14;
		public int P15;
		public int P16;
		public int P17;
		public int P18;
		public int P19;
		public int P20;
		public int P21;
		public int P22;
		public int P23;
		public int P24;
		public int P25;
		public int P26;
		public int P27;
		public int P28;
		public int P29;
		public int P30;
		public int P31;
		public int P32;
		public int P33;
		public int P34;
		public int P35;
		public int P36;
		public int P37;
		public int NumberofHawks;
		public int NHC;
		public int Numberofexports;
		public bool StrictGrouping;
		public int LicenseType;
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
		public bool PID15;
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

	}

	#endregion

	#region CSchedule

	/// <summary>
	/// Nothing here checks that FromTime precedes ToTime or that the day flags agree with the
	/// calendar range; the fields are independent.
	/// </summary>
	[Serializable()]
	public struct CSchedule
	{
		public int ScheduleID;
		public string ScheduleName;
		public string ScheduleDescription;
		public string ScheduleTypeID;
		public bool Mon;
		public bool Tue;
		public bool Wed;
		public bool Thu;
		public bool Fri;
		public bool Sat;
		public bool Sun;
		public DateTime FromTime;
		public DateTime ToTime;
		public DateTime CalendarFromDateTime;
		public DateTime CalendarToDateTime;
		public string DaysOfMonth;
		public string SpecificDate;
		public bool Enabled;
		public int ConfigID;
	}

	#endregion

	#region CProductType

	[Serializable()]
	public struct CProductType
	{
		public short ID;
		public string description;
	}

	#endregion

	#region CRelayOutputCommand

	[Serializable()]
	public struct CRelayOutputCommand
	{
		public short CameraID;
		public short AiID;
		public string Command;
		public short RS232Port;
        public short ClientSide;
		public short Delay;
		public string Description;
	}

	#endregion

	#region CRelayOutputCommandInfo

	[Serializable()]
	public struct CRelayOutputCommandInfo
	{
		public string Command;
		public short RS232Port;
        public short ClientSide;
		public short Delay;
		public string Description;
	}

	#endregion

	#region CRelayOutputInfo

	/// <summary>
	/// Copying this struct copies the reference in CommandEntries, so both copies share one list
	/// and adding an entry through either is seen by both.
	/// </summary>
	[Serializable()]
	public struct CRelayOutputInfo
	{
		public short CameraID;
		public short AiID;
		/// <summary>
		/// Untyped list, so each entry comes back as object and must be cast by the reader; nothing
		/// here limits what is added.
		/// </summary>
		public ArrayList CommandEntries;
	}

	#endregion

	#region CSystemStatic

	[Serializable()]
	public struct CSystemStatic
	{
		public string cameraScanType;
		public string ServerNickName;
		public string imagesBaseDirectory;
		public int delayAutoArchiveTime;
		public DateTime ArchiveTime;
		public short DeleteAlarmAfterSent;
		public short ShowSabotageWarning;
		public short xmlLiveFrequency;
		public short KeepDaysOfCntData;
		public int ServerID;
		public string alarmExportPath;
		public string DAServerIP;
	}

	#endregion

	#region CTailgate

	[Serializable()]
	public struct CTailgate
	{
		public int TailgateID;
		public int CameraID;
		public int PercentageFrom;
		public int PercentageTo;
	}

	#endregion

	#region CWarningStatus

	[Serializable()]
	public struct CWarningStatus
	{
		public short streamID;
		public bool isLowContrast;
		public bool isBlackedOut;
		public bool isBusyScene;
	}

	#endregion

	#region Class CAiImage

	/// <summary>
	/// Unlike the records above, this is a reference type, so copies of a variable share one
	/// instance and one Bitmap.
	/// </summary>
	[Serializable()]
	public class CAiImage
	{
		public short CamID;
		public short AID;
		/// <summary>
		/// Bitmap is disposable and nothing here disposes it, so the code that last holds the image
		/// must release it.
		/// </summary>
		public Bitmap pBmp;

		/// <summary>
		/// Creates an empty image record; fields are set by the caller afterwards. Serialization
		/// does not call it when a copy is read back.
		/// </summary>
		public CAiImage()
		{

		}
	}

	#endregion

    #region Class BroadcastEventWrapper

    /// <summary>
    /// As a MarshalByRefObject it is reached by remote callers through a proxy, and its methods run
    /// in the application domain that hosts the instance.
    /// </summary>
    public class BroadcastEventWrapper : MarshalByRefObject
    {
        /// <summary>
        /// Subscribers attach here; the three events are independent, so each carries only its own
        /// kind of payload.
        /// </summary>
        public event RemoteNotifyClient MessageArrivedLocally;
        public event Notify_Environ_Svr_Mega_Imgs ImgsArrivedLocally;
        public event Rego_Reding_From_Environ_Svr RegosArrivedLocally;

        /// <summary>
        /// The subscribers run synchronously on the calling thread before this returns; a
        /// subscriber that throws stops the rest and the exception goes back to the caller.
        /// </summary>
        public void LocallyHandleMessageArrived(int[] msg)
        {
            raise_MessageArrivedLocally(msg);
        }

        public void LocallyHandle_Mega_Imgs_Arrived(IQTypes.IQ_Hawk_Image_Block Mega_Img)
        {
            raise_ImgsArrivedLocally(Mega_Img);
        }

        public void LocallyHandle_Rego_Reding_From_Environ_Svr_Arrived(string[] Rego)
        {
            raise_RegosArrivedLocally(Rego);
        }

        /// <summary>
        /// Returning null gives the object an infinite remoting lease, so it lives as long as its
        /// host domain; with the default lease it would be released after idle time and later calls
        /// through the proxy would fail.
        /// </summary>
        public override Object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Protected, so a derived class can raise the event without going through the public
        /// handler method.
        /// </summary>
        protected void raise_MessageArrivedLocally(int[] msg)
        {
            // Reading the event into a local first means an unsubscribe on another thread between
            // the null check and the call cannot leave a null delegate to invoke.
            RemoteNotifyClient handler = MessageArrivedLocally;

            // With no subscribers the message is dropped silently rather than raising an error.
            if (handler != null)
            {
                handler(msg);
            }
        }

        /// <summary>
        /// Same snapshot and null-check pattern as the message event, applied to the image block
        /// payload.
        /// </summary>
        protected void raise_ImgsArrivedLocally(IQTypes.IQ_Hawk_Image_Block Mega_Img)
        {
            Notify_Environ_Svr_Mega_Imgs handler = ImgsArrivedLocally;

            if (handler != null)
            {
                handler(Mega_Img);
            }
        }

        /// <summary>
        /// Same pattern again for the string array; with no subscribers the array is discarded and
        /// the caller gets no sign of it.
        /// </summary>
        protected void raise_RegosArrivedLocally(string[] Rego)
        {
            Rego_Reding_From_Environ_Svr handler = RegosArrivedLocally;

            if (handler != null)
            {
                handler(Rego);
            }
        }
    }

    #endregion
}
