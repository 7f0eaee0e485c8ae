using System;

namespace IQSystemServer
{
    public delegate void Rego_Reding_From_Environ_Svr(string[] Rego);

    public delegate void Notify_Environ_Svr_Mega_Imgs(IQTypes.IQ_Hawk_Image_Block Mega_Img);

    public delegate void RemoteNotifyClient(int[] msg);

    /// <summary>
    /// Marked serializable so the record can be copied across process or remoting boundaries; every
    /// field, including the strings and DateTime values, takes part in that copy.
    /// </summary>
    [Serializable()]
    public struct NewAlarmFullRecord
    {                
        public int AlarmID;
        public short CameraID;
        public short AlarmType;
        /// <summary>
        /// Tr, Tl, Br and Bl are kept as plain ints with no check on their order or range.
        /// </summary>
        public int Tr;
        public int Tl;
        public int Br;
        public int Bl;
        public short Status;
        public short TimeConfigID;//record time configuration scheme
        public DateTime AlarmTime;
        public DateTime StartTime;
        public DateTime FinishTime;
        public DateTime JumpToEventTime;
        public DateTime ArchiveTime;
        public string UserName;
        public string comments;
        public int ParentID;//related alarm ID,this is used to specify one part of alarm event 

        public string ImagePath;//image bitmap physical path
    }//end of struct
}
