namespace BRATAFEN.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;

    /// <summary>
    /// [Table][Data model][df_Calendar]
    /// </summary>
    public class Calendar
    {
        public Calendar()
        {
            this.OperatorStation_Calendar = new HashSet<OperatorStation_Calendar>();
            WeekSets = new HashSet<WeekSet>();
        }


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Calendar_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=255][Nullable][db_datatype=nvarchar(510,0)][System.String]
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=datetime(8,3)][System.DateTime][null]
        /// </summary>
        public DateTime? StartDate
        {
            get;
            set;
        }

        /// <summary>
        /// Concurrency Token
        /// [Column][ConcurrencyCheck][Max length=8][Nullable][db_datatype=timestamp(8,0)][System.Byte[]]
        /// </summary>
        public byte[] rowversion
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][df_OperatorStation_Calendar][df_Calendar|0..1][*:1]
        /// </summary>
        public virtual ICollection<OperatorStation_Calendar> OperatorStation_Calendar
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][df_WeekSet][df_Calendar|0..1][*:1]
        /// </summary>
        public virtual ICollection<WeekSet> WeekSets
        {
            get;
            set;
        }

        #endregion
    }

    #region Entities

    /// <summary>
    /// [Table][Data model][df_Department]
    /// </summary>
    public class Department
    {
        public Department()
        {
            OperatorStations = new HashSet<OperatorStation>();
            DowntimeTypes = new HashSet<DowntimeType>();
        }


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Department_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=200][Not Nullable][db_datatype=nvarchar(400,0)][System.String]
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> Color
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int SortOrderNo
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int Site_Id
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][df_OperatorStation][df_Department|0..1][*:1]
        /// </summary>
        public virtual ICollection<OperatorStation> OperatorStations
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][FK_Department_Site][df_Department|0..1][*:1]
        /// </summary>
        public virtual Site Site
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][FK_ReportTemplate_Department][df_Department|0..1][*:1]
        /// </summary>
        public virtual ICollection<DowntimeType> DowntimeTypes
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][df_DTType]
    /// </summary>
    public class DowntimeType
    {
        public DowntimeType()
        {
            WeekSetEvents = new HashSet<WeekSetEvent>();
            Departments = new HashSet<Department>();
        }


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int DTType_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=200][Nullable][db_datatype=nvarchar(400,0)][System.String]
        /// </summary>
        public string DTTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=smallint(2,0)][System.Int16][null]
        /// </summary>
        public Nullable<Int16> EquipmentDT
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=nvarchar(-1,0)][System.String]
        /// </summary>
        public string Notes
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=datetime(8,3)][System.DateTime][null]
        /// </summary>
        public Nullable<DateTime> Updated
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=30][Nullable][db_datatype=nvarchar(60,0)][System.String]
        /// </summary>
        public string UserId
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=smallint(2,0)][System.Int16][null]
        /// </summary>
        public Nullable<Int16> Flag
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=100][Nullable][db_datatype=nvarchar(200,0)][System.String]
        /// </summary>
        public string Extra
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> Color
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> MaxD
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> MinD
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> MaxMinut
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> MinMinut
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=smallint(2,0)][System.Int16][null]
        /// </summary>
        public Nullable<Int16> TakesPPOutOfProd
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> DTTypeGroup_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Parent
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool TerminalPoint
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool Direct
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=10][Nullable][db_datatype=nvarchar(20,0)][System.String]
        /// </summary>
        public string ShortName
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=bit(1,0)][Not Nullable][ERP:comment=This value must not be empty when entering a Comment] [System.Boolean]
        /// </summary>
        public bool MustHaveNote
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=char(8,0)][System.String][null]
        /// </summary>
        public string fltIndex
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=nvarchar(-1,0)][ERP:comment=If not null, alternatively use this text. Overrides the cod in Note] [System.String][null]
        /// </summary>
        public string Tooltip
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=nvarchar(255,0)][System.String]
        /// </summary>
        public string ERPCode
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int DTTypeLevel
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=nvarchar(255,0)][System.String]
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][FK_WeekSetEvent_DTTypeGroup][df_DTType|0..1][*:1]
        /// </summary>
        public virtual ICollection<WeekSetEvent> WeekSetEvents
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][FK_ReportTemplate_Department][df_DTType|0..1][*:1]
        /// </summary>
        public virtual ICollection<Department> Departments
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    ///  ** DataClass ** [LocalizationEntity]
    /// </summary>
    public class LocalizationEntity
    {
        #region Primitive Properties
        /// <summary>
        /// [Column] ** Property **
        /// </summary>
        public string LocaleName
        {
            get;
            set;
        }

        /// <summary>
        /// [Column] ** Property **
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column] ** Property **
        /// </summary>
        public int EntityType_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column] ** Property **
        /// </summary>
        public int Entity_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column] ** Property **
        /// </summary>
        public string CultureName
        {
            get;
            set;
        }

        /// <summary>
        /// [Column] ** Property **
        /// </summary>
        public string Value
        {
            get;
            set;
        }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// [Association] ** Navigation Property **
        /// </summary>
        public virtual LocalizationEntityType LocalizationEntityType
        {
            get;
            set;
        }
        #endregion

    }

    /// <summary>
    ///  ** DataClass ** [LocalizationEntityType]
    /// </summary>
    public class LocalizationEntityType
    {
        public LocalizationEntityType()
        {
            this.LocalizationEntities = new HashSet<LocalizationEntity>();
        }

        #region Primitive Properties
        /// <summary>
        /// [Column] ** Property **
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column] ** Property **
        /// </summary>
        public string Type
        {
            get;
            set;
        }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// Foreign key
        /// </summary>
        public virtual ICollection<LocalizationEntity> LocalizationEntities
        {
            get;
            set;
        }
        #endregion
        public enum TypesEnum
        {
            LossType = 1,
            DTTypeGroup = 2,
            DTType = 3
        }

    }

    /// <summary>
    /// template
    /// [Data model][Template][RS_Template]
    /// </summary>
    public class RS_Template
    {
        public RS_Template()
        {
            this.RS_TemplateLayout = new HashSet<RS_TemplateLayout>();
            this.RS_ReportTemplateUserGroup = new HashSet<RS_ReportTemplateUserGroup>();
            this.RS_ReportTemplate_Department = new HashSet<RS_ReportTemplate_Department>();
        }


        #region "Primitive Properties"
        /// <summary>
        /// [Column][PK][Identity column] [Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Is old standard]
        /// </summary>
        public bool Standard
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Is old standard]
        /// </summary>
        public bool OldStandard
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Shows if the report is system needed (may not be disabled). Such reports are shown as enabled all time in the report templates list.]
        /// </summary>
        public bool SystemEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][Max length=500][db_datatype=nvarchar(1000,0)][System.String]
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][Max length=1000][db_datatype=nvarchar(2000,0)][System.String]
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][False - landscape, true - portrait][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool IsPortrait
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][Max length=255][db_datatype=nvarchar(510,0)][System.String]
        /// </summary>
        public string ReportFile
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasArticles
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasOrders
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasTeams
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasTeamsByPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasShiftsByPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasSites
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasDepartments
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasOperatorStations
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasProdPlaces
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasDowntimeTypeGroups
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasDowntimeCategories
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasDowntimeTypes
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasSignatures
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool HasTimeRange
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool HasTimePeriodDivision
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool HasTimeSpeedUnit
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=8][Nullable][db_datatype=bigint(8,0)][System.Int64][null]
        /// </summary>
        public Nullable<Int64> MaxPeriodLength
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=8][Nullable][db_datatype=bigint(8,0)][System.Int64][null]
        /// </summary>
        public Nullable<Int64> MinPeriodLength
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][Max length=-1][db_datatype=varchar(-1,0)][System.String]
        /// </summary>
        public string AllowedTimePeriods
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasTasks
        {
            get;
            set;
        }

        /// <summary>
        /// Report code taken from the template name
        /// </summary>
        public string Code
        {
            get
            {
                return GetCode(Name);
            }
        }

        /// <summary>
        /// Numeric prefix of the report code base, -1 if none
        /// </summary>
        public int CodePrefix
        {
            get
            {
                return GetCodePrefix(Name);
            }
        }

        public string CodeType
        {
            get
            {
                return GetCodeType(Name);
            }
        }

        public string CodeBase
        {
            get
            {
                return GetCodeBase(Name);
            }
        }

        public int CodeIndex
        {
            get
            {
                return GetCodeIndex(Name);
            }
        }

        public string Title
        {
            get
            {
                return GetTemplateTitle(Name);
            }
        }

        public const string CUSTOMER_REPORT_NAME_SEPARATOR = ".";
        public const string CUSTOMER_REPORT_CODE_INDEX_SEPARATOR = "-";

        // Customer reports name have following format
        // Xyyy-Z.Comment
        // X - customer report category prefix
        // yyy - report code base 
        // Z - report code index which identifies specific report modification from yyy base
        // Comment - a free text
        public static string GetCode(string Name)
        {
            int CommentSepPosition = Name.IndexOf(CUSTOMER_REPORT_NAME_SEPARATOR);
            if (CommentSepPosition < 0)
            {
                return string.Empty;
            }

            return Name.Substring(0, CommentSepPosition).Trim();
        }

        public static string GetTemplateTitle(string Name)
        {
            int commentSepPosition = Name.IndexOf(CUSTOMER_REPORT_NAME_SEPARATOR);
            if (commentSepPosition < 0)
            {
                return Name;
            }

            return Name.Substring(commentSepPosition + 1).Trim();
        }

        public static string GetCodeBase(string Name)
        {
            string Code = GetCode(Name);
            if (string.IsNullOrEmpty(Code))
            {
                return string.Empty;
            }

            int CodeIndexSepPosition = Code.IndexOf(CUSTOMER_REPORT_CODE_INDEX_SEPARATOR);
            if (CodeIndexSepPosition < 0)
            {
                return Code;
            }

            return Code.Substring(0, CodeIndexSepPosition).Trim();
        }

        public static string GetCodeType(string Name)
        {
            string CodeBase = GetCodeBase(Name);

            if (string.IsNullOrEmpty(CodeBase))
            {
                return string.Empty;
            }

            string CodeType = CodeBase;
            while (CodeType.Length > 0 && CodeType[0] >= '0' && CodeType[0] <= '9')
            {
                CodeType = CodeType.Remove(0, 1);
            }

            return CodeType;
        }

		public static int GetCodeIndex(string Name)
		{
			string Code = GetCode(Name);
			if (string.IsNullOrEmpty(Code))
			{
				return 0;
			}

			int CodeIndexSepPosition = Code.IndexOf(CUSTOMER_REPORT_CODE_INDEX_SEPARATOR);

			try
			{
				return CodeIndexSepPosition >= 0 ? int.Parse(Code.Substring(CodeIndexSepPosition + 1).Trim()) : 0;
			}
			catch
			{
				return 0;
			}
		}

		public static int GetCodePrefix(string Name)
        {
            string CodeBase = GetCodeBase(Name);
            if (string.IsNullOrEmpty(CodeBase))
            {
                return -1;
            }

            string CodePrefix = System.Text.RegularExpressions.Regex.Match(CodeBase, @"^\d+").Value;

            try
            {
                return int.Parse(CodePrefix);
            }
            catch
            {
                return -1;
            }
        }
        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][FK_RS_TemplateLayout_RS_Template][RS_Template|0..1][*:1]
        /// </summary>
        public virtual ICollection<RS_TemplateLayout> RS_TemplateLayout
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][FK_ReportTemplateUserGroup_Template][RS_Template|0..1][*:1]
        /// </summary>
        public virtual ICollection<RS_ReportTemplateUserGroup> RS_ReportTemplateUserGroup
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][FK_ReportTemplate_Department][RS_Template|0..1][*:1]
        /// </summary>
        public virtual ICollection<RS_ReportTemplate_Department> RS_ReportTemplate_Department
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][df_MPSSignature][MPS Signature]
    /// </summary>
    public class MPSSignature
    {


        #region "Primitive Properties"
        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int EmployeeNumber_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=30][db_datatype=nvarchar(60,0)][System.String]
        /// </summary>
        public string EmployeeNumber
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][df_ProdPlaceSetting]
    /// </summary>
    public class ProdPlaceSetting
    {


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int SettingId
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int ProdPlace_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(-1,0)][System.String]
        /// </summary>
        public string MachineInfo
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(64,0)][System.String]
        /// </summary>
        public string FontSizeValue
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(-1,0)][System.String]
        /// </summary>
        public string CS1
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(-1,0)][System.String]
        /// </summary>
        public string CS2
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(-1,0)][System.String]
        /// </summary>
        public string CS3
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool IsAndonEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool IsOTEnabled
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][df_ProdPlace][df_ProdPlaceSetting|0..1][*:1]
        /// </summary>
        public virtual ProdPlace ProdPlace
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// Contains the time when an order stopped being in use 
    /// [Table][Data model][PUTimeEnd]
    /// </summary>
    public class PUTimeEnd
    {


        #region "Primitive Properties"
        /// <summary>
        /// [Column][db_datatype=float(8,0)][System.Double][Produced Amount][null]
        /// </summary>
        public Nullable<double> Amount
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][System.Int32][Order Id]
        /// </summary>
        public int Order_ID
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=datetime(8,3)][System.DateTime][Time row was created]
        /// </summary>
        public DateTime PUTime
        {
            get;
            set;
        }

        #endregion

    }

    /// <summary>
    /// [Table][Data model][RS_ReportList]
    /// </summary>
    public class RS_ReportList
    {


        #region "Primitive Properties"
        /// <summary>
        /// [Column][Unique report id] [IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int RepId
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Displayed title][Nullable][db_datatype=nvarchar(-1,0)][System.String]
        /// </summary>
        public string IniFile
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=nvarchar(-1,0)][System.String]
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Defines report type (old stadart or young's)] [Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool Standard
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Customer report can be enabled] [Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool CustInvertEnabling
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Show/hide articles group] [Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasArticles
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Show/hide orders group] [Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasOrders
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Show/hide teams group] [Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasTeams
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Show/hide departments group] [Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasDepartments
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Show/hide operator stations group] [Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasOperatorStations
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Show/hide work centers group] [Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasProdPlaces
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Show/hide downtime categories group] [Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasDowntimeTypeGroups
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Show/hide downtime category group] [Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasDowntimeCategories
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Show/hide downtime types group] [Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasDowntimeTypes
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Show/hide signatures group] [Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasSignatures
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasShiftsByPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasTeamsByPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool HasTimeRange
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool HasTimePeriodDivision
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool HasTimeSpeedUnit
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bigint(8,0)][System.Int64][null]
        /// </summary>
        public Nullable<Int64> MaxPeriodLength
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bigint(8,0)][System.Int64][null]
        /// </summary>
        public Nullable<Int64> MinPeriodLength
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(-1,0)][System.String]
        /// </summary>
        public string AllowedTimePeriods
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool isLandscapeDefault
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=char(100,0)][System.String]
        /// </summary>
        public string rptPortrait
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=char(100,0)][System.String]
        /// </summary>
        public string rptLandscape
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasSites
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> HasTasks
        {
            get;
            set;
        }

        #endregion



    }

    /// <summary>
    /// [Table][Data model][RS_ReportParams]
    /// </summary>
    public class RS_ReportParams
    {


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int RepId
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=nvarchar(-1,0)][System.String]
        /// </summary>
        public string Section
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=nvarchar(-1,0)][System.String]
        /// </summary>
        public string ParamName
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=nvarchar(-1,0)][System.String]
        /// </summary>
        public string ParamValue
        {
            get;
            set;
        }

        #endregion



    }

    /// <summary>
    /// [Data model]
    /// </summary>
    public class RS_ReportTemplateUserGroup
    {


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int ReportTemplate_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int UserGroup_Id
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][FK_ReportTemplateUserGroup_Template][RS_ReportTemplateUserGroup|0..1][*:1]
        /// </summary>
        public virtual RS_Template RS_Template
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][FK_ReportTemplateUserGroup_UserGroup][RS_ReportTemplateUserGroup|0..1][*:1]
        /// </summary>
        public virtual UserGroup UserGroup
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model]
    /// </summary>
    public class RS_ReportTemplate_Department
    {


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int ReportTemplate_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int Department_Id
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][FK_ReportTemplate_Department_Tempplate][RS_ReportTemplate_Department|0..1][*:1]
        /// </summary>
        public virtual RS_Template RS_Template
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][RS_TemplateLayout]
    /// </summary>
    public class RS_TemplateLayout
    {


        #region "Primitive Properties"
        /// <summary>
        /// [Column][PK][Identity column] [Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Template_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][Max length=-1][db_datatype=varbinary(-1,0)][System.String]
        /// </summary>
        public string Data
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][FK_RS_TemplateLayout_RS_Template][RS_TemplateLayout|0..1][*:1]
        /// </summary>
        public virtual RS_Template RS_Template
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][df_Site]
    /// </summary>
    public class Site
    {
        public Site()
        {
            Departments = new HashSet<Department>();
        }


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=255][db_datatype=nvarchar(510,0)][System.String]
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=nvarchar(-1,0)][System.String]
        /// </summary>
        public string Location
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> Color
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(255,0)][System.String]
        /// </summary>
        public string DefaultLanguage
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(255,0)][System.String]
        /// </summary>
        public string TimeZoneId
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int SortOrderNo
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=nchar(255,0)][System.String]
        /// </summary>
        public string Country
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=text(2147483647,0)][System.String]
        /// </summary>
        public string Address
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][FK_Department_Site][df_Site|0..1][*:1]
        /// </summary>
        public virtual ICollection<Department> Departments
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][df_Team]
    /// </summary>
    public class Team
    {
        public Team()
        {
            WeekSetEvents = new HashSet<WeekSetEvent>();
        }


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Team_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=1000][Nullable][db_datatype=nvarchar(2000,0)][System.String]
        /// </summary>
        public string TeamName
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=datetime(8,3)][System.DateTime][null]
        /// </summary>
        public Nullable<DateTime> Updated
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=30][Nullable][db_datatype=nvarchar(60,0)][System.String]
        /// </summary>
        public string UserId
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=smallint(2,0)][System.Int16][null]
        /// </summary>
        public Nullable<Int16> Flag
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=100][Nullable][db_datatype=nvarchar(200,0)][System.String]
        /// </summary>
        public string Extra
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][df:ConcurrencyToken]
        /// </summary>
        public Nullable<int> Team_Nr
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bigint(8,0)][System.Int64][null]
        /// </summary>
        public Nullable<Int64> Color
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=nvarchar(500,0)][System.String]
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool Active
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][FK_WeekSetEvent_Team][df_Team|0..1][*:1]
        /// </summary>
        public virtual ICollection<WeekSetEvent> WeekSetEvents
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][df_UserGroup][User Group]
    /// </summary>
    public class UserGroup
    {
        public UserGroup()
        {
            this.RS_ReportTemplateUserGroup = new HashSet<RS_ReportTemplateUserGroup>();
        }


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int UserGroup_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=30][Nullable][db_datatype=nvarchar(60,0)][System.String]
        /// </summary>
        public string UserGroupName
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> Color
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool IsAdministrator
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][True - default.][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> Default
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][FK_ReportTemplateUserGroup_UserGroup][df_UserGroup|0..1][*:1]
        /// </summary>
        public virtual ICollection<RS_ReportTemplateUserGroup> RS_ReportTemplateUserGroup
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][UserSetting]
    /// </summary>
    public class UserSetting
    {


        #region "Primitive Properties"
        /// <summary>
        /// [Column][Identity column][Id][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][IdentityColumn][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int User_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Key field][Max length=255][db_datatype=varchar(510,0)][System.String]
        /// </summary>
        public string Key
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Value field (may be xml or reg_sz fields).][Nullable][db_datatype=varchar(-1,0)][System.String]
        /// </summary>
        public string Value
        {
            get;
            set;
        }

        #endregion

    }

    /// <summary>
    /// [Table][Data model][df_WeekSet]
    /// </summary>
    public class WeekSet
    {
        public WeekSet()
        {
            WeekSetEvents = new HashSet<WeekSetEvent>();
        }


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int WeekSet_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=30][Nullable][db_datatype=nvarchar(60,0)][System.String]
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Concurrency Token][ConcurrencyCheck][Max length=8][Nullable][db_datatype=timestamp(8,0)][System.Byte[]]
        /// </summary>
        public byte[] rowversion
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> CalendarId
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> SerialNum
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][df_WeekSet][df_WeekSet|0..1][*:1]
        /// </summary>
        public virtual Calendar Calendar
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][df_WeekSetEvent][df_WeekSet|0..1][*:1]
        /// </summary>
        public virtual ICollection<WeekSetEvent> WeekSetEvents
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][df_WeekSetEvent]
    /// </summary>
    public class WeekSetEvent
    {


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int WeekSetEvent_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int WorkState_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int WeekSet_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=20][db_datatype=nvarchar(40,0)][System.String]
        /// </summary>
        public string Time
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Weekday
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> team_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Concurrency Token][ConcurrencyCheck][Max length=8][Nullable][db_datatype=timestamp(8,0)][System.Byte[]]
        /// </summary>
        public byte[] rowversion
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> DTType_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=text(2147483647,0)][System.String]
        /// </summary>
        public string Notes
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][From time (hours and minutes)][Nullable][db_datatype=datetime(8,3)][System.DateTime][null]
        /// </summary>
        public Nullable<DateTime> FromTime
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][To time (hours and minutes)][Nullable][db_datatype=datetime(8,3)][System.DateTime][null]
        /// </summary>
        public Nullable<DateTime> ToTime
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][System.Int32][Duration in minutes][null]
        /// </summary>
        public Nullable<int> Duration
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Used with recurrence calendar][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> RecurrentId
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][FK_WeekSetEvent_DTTypeGroup][df_WeekSetEvent|0..1][*:1]
        /// </summary>
        public virtual DowntimeType DowntimeType
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][FK_WeekSetEvent_Team][df_WeekSetEvent|0..1][*:1]
        /// </summary>
        public virtual Team Team
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][df_WeekSetEvent][df_WeekSetEvent|0..1][*:1]
        /// </summary>
        public virtual WorkState WorkState
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][df_WeekSetEvent][df_WeekSetEvent|0..1][*:1]
        /// </summary>
        public virtual WeekSet WeekSet
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][df_WorkState]
    /// </summary>
    public class WorkState
    {
        public WorkState()
        {
            this.WeekSetEvents = new HashSet<WeekSetEvent>();
        }


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int WorkState_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=30][db_datatype=nvarchar(60,0)][System.String]
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Code
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Concurrency Token][ConcurrencyCheck][Max length=8][Nullable][db_datatype=timestamp(8,0)][System.Byte[]]
        /// </summary>
        public byte[] rowversion
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][df_WeekSetEvent][df_WorkState|0..1][*:1]
        /// </summary>
        public virtual ICollection<WeekSetEvent> WeekSetEvents
        {
            get;
            set;
        }

        #endregion
    }
    #endregion
}
