/*
 * Exposes the entity classes as Entity Framework 6 sets for querying and saving. The default
 * constructor reads the connection string from config, and the other constructor takes one as
 * given. Because OnModelCreating throws, the model can't be built from the classes. The connection
 * must therefore point to an existing mapped model.
 */
namespace BRATAFEN.Data
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class BratafenEntities : DbContext
    {
        /// <summary>
        /// Needs a connection string entry named BratafenEntities in the application config, or
        /// construction fails at first use.
        /// </summary>
        public BratafenEntities()
            : base("name=BratafenEntities")
        {
        }
    
        /// <summary>
        /// Entity Framework calls this only when it builds a model from the classes, which happens
        /// when the connection string carries no model metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here turns such a connection string into an immediate failure rather than a
            // model guessed from the classes.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<UserSetting> UserSettings { get; set; }
        public DbSet<PUTimeEnd> PUTimeEnds { get; set; }
        public DbSet<ProdPlaceSetting> ProdPlaceSettings { get; set; }
        public DbSet<LocalizationEntityType> LocalizationEntityTypes { get; set; }
        public DbSet<LocalizationEntity> LocalizationEntities { get; set; }
        public DbSet<UserGroup> UserGroups { get; set; }
        public DbSet<MPSSignature> MPSSignatures { get; set; }
        public DbSet<Calendar> Calendars { get; set; }
        public DbSet<Department> Departments { get; set; }
        public DbSet<OperatorStation> OperatorStations { get; set; }
        public DbSet<Site> Sites { get; set; }
        public DbSet<OperatorStation_Calendar> OperatorStation_Calendar { get; set; }
        public DbSet<DowntimeType> DowntimeTypes { get; set; }
        public DbSet<Team> Teams { get; set; }
        public DbSet<WeekSetEvent> WeekSetEvents { get; set; }
        public DbSet<WorkState> WorkStates { get; set; }
        public DbSet<WeekSet> WeekSets { get; set; }
        public DbSet<RS_ReportList> RS_ReportList { get; set; }
        public DbSet<RS_Template> RS_Template { get; set; }
        public DbSet<RS_TemplateLayout> RS_TemplateLayout { get; set; }
        public DbSet<ProdPlace> ProdPlaces { get; set; }
        public DbSet<RS_ReportParams> RS_ReportParams { get; set; }
        public DbSet<RS_ReportTemplateUserGroup> RS_ReportTemplateUserGroup { get; set; }
        public DbSet<RS_ReportTemplate_Department> RS_ReportTemplate_Department { get; set; }
    
        /// <summary>
        /// DbContext accepts either a full connection string or the "name=..." form used above.
        /// </summary>
        public BratafenEntities(string connectionString)
            : base(connectionString)
        {
            // Touching this static member makes the build reference the SQL Server provider
            // assembly, so it is copied to the output folder.
            var instance = System.Data.Entity.SqlServer.SqlProviderServices.Instance; // Just need to instantiate it to get rid of the deployment exception, don't remove
        }
    }
}
