/*
 * Holds the shared constants and enums that other components compare against: privilege IDs,
 * message codes, statuses, folder names and limits. All but ConstApplicationName are compile-time
 * constants. ConstApplicationName is read from application settings on first access.
 */
using System.Configuration;

namespace CommonComponents
{
    ///Constant classes/enumns etc 
    public class Constants
    {
        /// <summary>
        /// Scheduler.CreateZipFile passes RAISE_ERROR as the last argument to
        /// ExceptionManager.HandleError when building a zip throws.
        /// </summary>
        public const bool RAISE_ERROR = true;
        public const bool NO_RAISE_ERROR = false;
        public const int ConstDefaultCultureID=1;
        public const string ConstDefaultCultureName="en-US";                
        /// <summary>
        /// If the ApplicationName key is missing, the indexer returns null and ToString throws, so
        /// the first read of this field fails with a TypeInitializationException.
        /// </summary>
        public static string ConstApplicationName = ConfigurationSettings.AppSettings["ApplicationName"].ToString();       
        /// <summary>
        /// 2097152 equals 2 × 1024 × 1024, the same value as g_MaxImageFileSize.
        /// </summary>
        public const int MAX_FILE_SIZE = 2097152;
        public const int g_MaxImageFileSize = 2097152;
        public const int Const_PurgeDaysLimit = 30;
        public const string Const_SettingType_Purge = "P";
        public const string Const_SettingType_Archieve = "A";

        ///External Folder and File Names
        public const string Const_ImageFolder = "IXSANIXData";
        public const string Const_LogoFolder = "Logo";
        public const string Const_GarmentViewFileFolder = "GarmentViews";
        /// <summary>
        /// Scheduler builds its folder paths from its own literal strings. Renaming a folder here
        /// does not change which files it zips or deletes.
        /// </summary>
        public const string Const_DesignFileFolder = "DesignFiles";
        public const string Const_DesignImagesFolder = "DesignImages";
        public const string Const_GarmentImagesFolder = "GarmentImages";
        public const string Const_ArchivedFolder = "Archived";
        /// <summary>
        /// CreateZipFile writes one zip per order, named after the order ID (for example 42.Zip),
        /// into this folder when exporting and into Const_ArchivedFolder otherwise.
        /// </summary>
        public const string Const_ExportFolder = "ExportOrders";

        //Web sevice  URL
        public const string Const_WebServiceURL = "/BRANELORInterface/Interface.asmx";
        //TOKEN for Web service authentication
        public const string TOKEN = "YOUR_SERVICE_TOKEN";

        public const string Const_Blank_Image_Name = "Blank_Application_Logo.jpg";

        ///System-Priviliges
        public enum ActionPrivileges
        {
            /// <summary>
            /// Some names share a value: EditOrder and ATSET share 8 with ManageOrder, and
            /// DeleteOrder shares 9 with RejectOrder. As a result, Enum.GetName or ToString may
            /// return any of the names for such a value.
            /// </summary>
            AddOrder = 7,
            ManageOrder = 8,
            RejectOrder = 9,
            RejectJob =11,
            LoadJob = 12,
            EditOrder = 8 ,
            ViewOrder = 13,
            DeleteOrder = 9,
            Plant = 14,
            BRANELOR = 15,
            Logo = 17,
            Archive = 18,
            Purge = 19,
            WorkOrderGeneration = 10,
            AddEditUsers=20,
            PurgeEvents=21,
            SetMachineSpeed=22,
            RecoverArchivedOrders=23,
            // Order Details (source 1): ATSET edit order and jobs, ATJOB new order;
            // queue (source 0): ATQERJ reject job, ATQELD load job
            ATSET = 8,
            ATJOB = 7,
            ATQERJ = 11,
            ATQELD = 12

        }

        /// <summary>
        /// CommonCompoents-Contains all enums and constants to be referred
        /// </summary>
       //Dongle Status
        public enum DongleValidation
        {
            SITUATION_NORMAL = 0,
            NO_DONGLE_PRESENT = 1,
            INCORRECT_VERSION_NUMBER = 2,
            SYSTEM_DATE_INVALID = 3,
            SHOW_TIME_REMAINING = 4,
            DONGLE_TIMED_OUT = 5,
            IXSANIX = 7
        }

        public enum DongleSecurity
        {
            VERISTITCH = 1,
            QUEUE = 2,
            REMOTE_REPORTING = 3,
            REPORTING = 5,
            IXSANIX = 7
        }

        // Interface Services      
        public enum Services
        {
            Embroidery = 1
        }

        // Application Messages
        public enum Messages
        {
            ERROR = -1,
            SUCCESS = 0,
            LOGIN_SUCCESS = 1001,
            INVALID_USER = 1002,
            INVALID_PRIVILEGE=1003,

            /// <summary>
            /// DUPLICATE_ROLE and DUPLICATE_USER are both 2, and UnHandedSaveDataFailure shares 0
            /// with SUCCESS, so these codes cannot be told apart by value.
            /// </summary>
            DUPLICATE_ROLE = 2,
            DUPLICATE_USER = 2,
            NO_ACTION_TASK = 4,
            /// <summary>
            /// ManauallyPurging_Events_Orders returns this, before any purge runs, when both tables
            /// from its validation query are empty.
            /// </summary>
            NO_PURGING_RECORDS = -2,
            // Returned by the settings classes once their save has been committed.
            UnHandedSaveDataFailure = 0,
            //Garment Messages
            GARMENTVIEW_DUPLICATE = 1051,
            GARMENTVIEW_NOTFOUND = 1052,
            GARMENTTYPE_DUPLICATE = 1053,
            GARMENTTYPE_NOTFOUND = 1054
        }

        public enum JobStatus
        {
            Pending = 1,
            Loaded = 2,
            Rejected = 3,
            Locked = 4,
            Completed = 5,
            Deleted = 6,
            OnHold = 7
        }

        public enum OrderStatus
        {
            Pending = 1,
            In_Production = 2,
            Completed = 3,
            Hold = 4,
            Deleted = 5,
            Archived =6
        }

        public enum LeftMenu
        {
            RoleMgmt = 1,
            /// <summary>
            /// RoleMgmt and UserMgmt both equal 1, so they compare equal.
            /// </summary>
            UserMgmt = 1,
            QueueMgmt = 2,
            ConfigMgmt = 3,
            PurgeArchiveMgmt = 4,
            GarmentMgmt = 5,
            Reports = 6,
            RecoverArchivedOrders=7
        }


        public const int Const_ProductionMode = 1;
        public const int Const_TestMode = 0;
        public const int Const_NewlyDownloadedFromBRANELOR = 1;

        /// <summary>
        /// 60 seconds × 1000 milliseconds.
        /// </summary>
        public const int Const_MilliSecondsInOneMinute = 60000;
        /// <summary>
        /// Matches OrderStatus.Archived (6), so change both together.
        /// </summary>
        public const int Const_ArchivedOrderStatus = 6;
    }
}
