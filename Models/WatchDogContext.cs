/*
 * Maps the three entity types to the configdb, servicelist and servicestate tables for EF Core and
 * exposes each as a DbSet. OnModelCreating sets keys, lowercase names and text lengths, then hands
 * the builder to a partial hook.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;


namespace RalsaZa.Models
{
    public partial class WatchDogContext : DbContext
    {
        /// <summary>
        /// With no options, OnConfiguring supplies the Npgsql provider and the connection string
        /// from application settings. Each update method in the process classes builds its context
        /// this way and disposes it after a single SaveChanges.
        /// </summary>
        public WatchDogContext()
        {
        }

        /// <summary>
        /// When the options already name a provider, IsConfigured is true and OnConfiguring leaves
        /// them as they are.
        /// </summary>
        public WatchDogContext(DbContextOptions<WatchDogContext> options)
            : base(options)
        {
        }

        public virtual DbSet<Configdb> Configdbs { get; set; }
        public virtual DbSet<Servicelist> Servicelists { get; set; }
        public virtual DbSet<Servicestate> Servicestates { get; set; }

        /// <summary>
        /// The connection string is filled in only when no provider was configured. Contexts
        /// created through the options constructor keep their own provider and connection string.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseNpgsql(Properties.Settings.Default.ConnectionString);
            }
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Sets a model-wide collation annotation, recorded before any entity mapping.
            modelBuilder.HasAnnotation("Relational:Collation", "Russian_Russia.1251@icu");

            modelBuilder.Entity<Configdb>(entity =>
            {
                // Convention only finds keys named Id or ConfigdbId, so Idconnect has to be
                // declared explicitly.
                entity.HasKey(e => e.Idconnect)
                    .HasName("configdb_pkey");

                entity.ToTable("configdb");

                // An identity column of the always kind is generated by PostgreSQL on insert and
                // rejects explicit key values, so a new Configdb row must leave Idconnect at 0.
                entity.Property(e => e.Idconnect)
                    .HasColumnName("idconnect")
                    .UseIdentityAlwaysColumn();

                entity.Property(e => e.Connectionstring)
                    .HasMaxLength(500)
                    .HasColumnName("connectionstring");

                // A null Isqueryok is the CLR default for bool?, so an insert omits the column and
                // the database stores false.
                entity.Property(e => e.Isqueryok)
                    .HasColumnName("isqueryok")
                    .HasDefaultValueSql("false");

                entity.Property(e => e.Lastupdate).HasColumnName("lastupdate");

                // The maximum lengths of 500, 1000 and 20 shape the column types. The database
                // rejects longer text at save time.
                entity.Property(e => e.Query)
                    .HasMaxLength(1000)
                    .HasColumnName("query");

                entity.Property(e => e.Serviceid).HasColumnName("serviceid");

                entity.Property(e => e.Typeconnect)
                    .HasMaxLength(20)
                    .HasColumnName("typeconnect");
            });

            // No HasKey call is needed here, because Id becomes the primary key by convention.
            modelBuilder.Entity<Servicelist>(entity =>
            {
                entity.ToTable("servicelist");

                entity.Property(e => e.Id)
                    .HasColumnName("id")
                    .UseIdentityAlwaysColumn();

                entity.Property(e => e.Found)
                    .HasColumnName("found")
                    .HasDefaultValueSql("false");

                entity.Property(e => e.Periodcheck).HasColumnName("periodcheck");

                // IsRequired makes servicename NOT NULL, so saving a Servicelist whose Servicename
                // is null fails in the database.
                entity.Property(e => e.Servicename)
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnName("servicename");

                entity.Property(e => e.Typeservce).HasColumnName("typeservce");
            });

            modelBuilder.Entity<Servicestate>(entity =>
            {
                // Keying on Serviceid allows at most one state row per service, so
                // UpdateStateInLocalDb looks the row up by this value alone.
                entity.HasKey(e => e.Serviceid)
                    .HasName("servicestate_pkey");

                entity.ToTable("servicestate");

                // ValueGeneratedNever means the key comes from the caller. An insert must set
                // Serviceid itself; the process classes only update rows that already exist.
                entity.Property(e => e.Serviceid)
                    .HasColumnName("serviceid")
                    .ValueGeneratedNever();

                entity.Property(e => e.Lastupdate).HasColumnName("lastupdate");

                entity.Property(e => e.Stateint).HasColumnName("stateint");

                entity.Property(e => e.Statestr)
                    .HasMaxLength(50)
                    .HasColumnName("statestr");
            });

            // Called last, so a partial implementation, if declared, can change any mapping above;
            // without one, the call does nothing.
            OnModelCreatingPartial(modelBuilder);
        }

        /// <summary>
        /// A partial method with no body elsewhere is removed by the compiler, along with its call.
        /// </summary>
        partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
    }
}
