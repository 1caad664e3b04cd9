using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Spatial;

namespace BRATAFEN.Data
{
    /// <summary>
    /// [Table][Data model][df_OperatorStation]
    /// </summary>
    public class OperatorStation
    {
        /// <summary>
        /// Station row. Each station belongs to one department and owns its work centers and its
        /// calendar assignments.
        /// </summary>
        public OperatorStation()
        {
            // Collections start empty so callers can add links to a new station without a null
            // check. EF may swap in its own collection when loading.
            this.OperatorStation_Calendar = new HashSet<OperatorStation_Calendar>();
            // Work centers point back here through their nullable OperatorStation_Id, so removing
            // one from this set can leave it unassigned rather than deleted.
            ProdPlaces = new HashSet<ProdPlace>();
        }


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int OperatorStation_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=200][db_datatype=nvarchar(400,0)][System.String]
        /// </summary>
        public string Name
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
        /// [Column][Nullable][db_datatype=nvarchar(-1,0)][System.String]
        /// </summary>
        public string Notes
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=100][db_datatype=nvarchar(200,0)][System.String]
        /// </summary>
        public string Calendar
        {
            // This free-text calendar column is separate from Calendar_Id and the dated
            // OperatorStation_Calendar rows. Nothing here keeps the three in step.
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
        /// [Column][Max length=30][db_datatype=nvarchar(60,0)][System.String]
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
        /// [Column][Nullable][db_datatype=numeric(18,3)][System.Decimal][null]
        /// </summary>
        public Nullable<decimal> GuiOrder
        {
            // Display order with three decimals, so a new station can sit between two others (1.5
            // between 1 and 2) without renumbering.
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> LoggedIn
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int Department_Id
        {
            // Not nullable, so every station must reference an existing department before saving.
            // Setting the Department navigation also fills this on save.
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> Calendar_Id
        {
            // Nullable, so a station may have no direct calendar. Dated assignments are held in
            // OperatorStation_Calendar.
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=numeric(18,2)][System.Decimal][Goal scrapped pcs/kass/1000][null]
        /// </summary>
        public Nullable<decimal> ScrappedGoalKass
        {
            // Stored with two decimals; SQL Server rounds any extra digits on save.
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=numeric(18,3)][System.Decimal][Goal Scrapped kr/sec][null]
        /// </summary>
        public Nullable<decimal> ScrappedGoalSec
        {
            // Stored with three decimals, unlike the other goal columns.
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=numeric(18,2)][System.Decimal][Goal for OEE][null]
        /// </summary>
        public Nullable<decimal> OEEGoal
        {
            // Stored with two decimals.
            get;
            set;
        }

        /// <summary>
        /// [Column][Extra][Nullable][db_datatype=numeric(18,2)][System.Decimal][null]
        /// </summary>
        public Nullable<decimal> OPEfficiency
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][This value will be used in all-machine OPs; if there is no operation and no article] [Extra][Nullable][db_datatype=float(8,0)][System.Double][null]
        /// </summary>
        public Nullable<double> DefaultOPUnitTime
        {
            // Double, not decimal, so the value may not round-trip exact decimal fractions.
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(20,0)][System.String]
        /// </summary>
        public string ImpMachineID
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> NotInProduction
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> ManualOrderHandle
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool PauseOrderOnTeamChange
        {
            // Not nullable; a new station object defaults to false unless set.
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
        public Nullable<int> Server_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(255,0)][System.String]
        /// </summary>
        public string StorageLocation
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(255,0)][System.String]
        /// </summary>
        public string PrinterPath
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=bit(1,0)][System.Boolean]
        /// </summary>
        public bool TooLong
        {
            // Not nullable; defaults to false on a new object.
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int SortOrderNo
        {
            // Required ordering key; new objects default to 0, so several unsorted rows may share
            // that value.
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> EnableDataImport
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> EnableDataExport
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][Max length=255][db_datatype=nvarchar(510,0)][ERP:comment=Unit definition used for trans all the parts passed the equipment] [System.String]
        /// </summary>
        public string Unit
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=varchar(255,0)][Maintenance Systems External Machine ID] [System.String]
        /// </summary>
        public string MaintSysExternalID
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Datumpunkt metod start=1, end=0 ][db_datatype=bit(1,0)][Not Nullable][System.Boolean]
        /// </summary>
        public bool UseStartCounter
        {
            get;
            // True means start, false means end. Flipping it changes how counts are read for every
            // order on the station.
            set;
        }

        /// <summary>
        /// [Column][It is used to decide which mode to use if there are multiple order in operator station; 0 - manual mode; 1 - auto mode where the sum of the goal for work centers is used for sorting; 2 - automode where only the first work center goal is used.] [Nullable][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int MultipleOrdersType
        {
            get;
            // Not nullable despite the Nullable tag in its description. A new object defaults to
            // 0, the manual mode.
            set;
        }

        /// <summary>
        /// [Column][Nullable][Max length=50][db_datatype=nvarchar(100,0)][System.String]
        /// </summary>
        public string Flow
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Used to decide whether taktime is to be used for article calculations.][Nullable][db_datatype=bit(1,0)][System.Boolean][null]
        /// </summary>
        public Nullable<bool> IsTaktUsed
        {
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][df_OperatorStation][df_OperatorStation|0..1][*:1]
        /// </summary>
        public virtual Department Department
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][df_OperatorStation_Calendar][df_OperatorStation|0..1][*:1]
        /// </summary>
        public virtual ICollection<OperatorStation_Calendar> OperatorStation_Calendar
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][df_ProdPlace][df_OperatorStation|0..1][*:1]
        /// </summary>
        public virtual ICollection<ProdPlace> ProdPlaces
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][df_OperatorStation_Calendar]
    /// </summary>
    public class OperatorStation_Calendar
    {


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int Id
        {
            // Link row between one station and one calendar. Duplicate pairs are not prevented by
            // this class.
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int OperatorStation_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int Calendar_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Not Nullable][db_datatype=datetime(8,3)][System.DateTime]
        /// </summary>
        public DateTime StartDate
        {
            // Required. Marks when this calendar takes effect for the station; a new object holds
            // DateTime.MinValue, which SQL datetime cannot store, so it must be set before saving.
            get;
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][df_OperatorStation_Calendar][df_OperatorStation_Calendar|0..1][*:1]
        /// </summary>
        public virtual Calendar Calendar
        {
            get;
            set;
        }

        /// <summary>
        /// [Association][Foreign key][df_OperatorStation_Calendar][df_OperatorStation_Calendar|0..1][*:1]
        /// </summary>
        public virtual OperatorStation OperatorStation
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// [Table][Data model][df_ProdPlace]
    /// </summary>
    public class ProdPlace
    {
        /// <summary>
        /// Work center row, one per machine position under an optional station.
        /// </summary>
        public ProdPlace()
        {
            // Starts empty so settings can be attached before the first save.
            ProdPlaceSettings = new HashSet<ProdPlaceSetting>();
        }


        #region "Primitive Properties"
        /// <summary>
        /// [Column][IdentityColumn][PK][Not Nullable][db_datatype=int(4,0)][System.Int32]
        /// </summary>
        public int ProdPlace_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Max length=100][Nullable][db_datatype=nvarchar(200,0)][System.String]
        /// </summary>
        public string ProdPlaceDes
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
        /// [Column][Max length=512][Nullable][db_datatype=nvarchar(1024,0)][System.String]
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
        public Nullable<int> OperatorStation_Id
        {
            get;
            // Nullable, so a work center may exist without any operator station.
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=int(4,0)][System.Int32][null]
        /// </summary>
        public Nullable<int> ObjCard_Id
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=smallint(2,0)][System.Int16][null]
        /// </summary>
        public Nullable<Int16> Position
        {
            get;
            // smallint, limited to -32768..32767.
            set;
        }

        /// <summary>
        /// [Column][timePPinTerminal][Nullable][db_datatype=smallint(2,0)][System.Int16][null]
        /// </summary>
        public Nullable<Int16> TakenOutOfProd
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=smallint(2,0)][System.Int16][null]
        /// </summary>
        public Nullable<Int16> IsRigging
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=numeric(18,2)][System.Decimal][null]
        /// </summary>
        public Nullable<decimal> GoalPrc
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=numeric(18,2)][System.Decimal][null]
        /// </summary>
        public Nullable<decimal> OEEGoal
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
            // Colors here are int; Team.Color is bigint, so values copied between them may not
            // fit.
            set;
        }

        /// <summary>
        /// [Column][db_datatype=float(8,0)][System.Double]
        /// </summary>
        public double DowntimeHourCost
        {
            get;
            // Non-nullable double; an unset value saves as 0, which reads as no cost.
            set;
        }

        /// <summary>
        /// [Column][db_datatype=float(8,0)][System.Double]
        /// </summary>
        public double MachineHourCost
        {
            get;
            // Same as DowntimeHourCost: 0 when never set.
            set;
        }

        /// <summary>
        /// [Column][Nullable][db_datatype=numeric(18,2)][System.Decimal][null]
        /// </summary>
        public Nullable<decimal> TechnicalAvailability
        {
            get;
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int ProdPlaceConfig_Id
        {
            get;
            // Required reference; 0 on a new object, and 0 may not match any configuration row.
            set;
        }

        /// <summary>
        /// [Column][db_datatype=int(4,0)][Not Nullable][System.Int32]
        /// </summary>
        public int SortOrderNo
        {
            get;
            // Required ordering key; new objects default to 0.
            set;
        }

        #endregion

        #region "Navigation Properties"

        /// <summary>
        /// [Association][Foreign key][df_ProdPlaceSetting][df_ProdPlace|0..1][*:1]
        /// </summary>
        public virtual ICollection<ProdPlaceSetting> ProdPlaceSettings
        {
            get;
            // Settings rows carry ProdPlace_Id, so each one belongs to exactly one work center.
            set;
        }

        /// <summary>
        /// [Association][Foreign key][df_ProdPlace][df_ProdPlace|0..1][*:1]
        /// </summary>
        public virtual OperatorStation OperatorStation
        {
            get;
            // Must agree with OperatorStation_Id; if both are set differently, EF reconciles them
            // on save.
            set;
        }

        #endregion
    }
}
