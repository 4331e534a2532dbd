/*
 * EF Core context holding every table of the module. The domain module registers it on SQLite and
 * creates its schema at start. The app services query it and save through it, using one instance
 * per scope.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.AccessControlClients;
using Zalvotia.Ics.AccessControl.Records;

namespace Zalvotia.Ics.AccessControl;

public class AccessControlDbContext(DbContextOptions<AccessControlDbContext> options) : DbContext(options)
{
    public DbSet<AccessControlArea> AccessControlAreas { get; set; }
    public DbSet<AccessControlAreaEmployee> AccessControlAreaEmployees { get; set; }
    public DbSet<AccessControlClient> AccessControlClients { get; set; }
    public DbSet<AccessControlFaceClient> AccessControlFaceClients { get; set; }
    public DbSet<AccessCurrentRecord> AccessCurrentRecords { get; set; }
    public DbSet<AccessRecord> AccessRecords { get; set; }
    public DbSet<AccessPersonRecord> AccessPersonRecords { get; set; }
}
