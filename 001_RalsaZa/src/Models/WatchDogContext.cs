/*
 * Maps the three entity types to the configdb, servicelist and servicestate tables for EF Core and
 * exposes each as a DbSet. OnModelCreating sets keys, lowercase names and text lengths, then hands
 * the builder to a partial hook.
 */
using Microsoft.EntityFrameworkCore;

namespace RalsaZa.Models
{
    public partial class WatchDogContext : DbContext
    {
        public virtual DbSet<Configdb> Configdbs { get; set; }
        public virtual DbSet<Servicelist> Servicelists { get; set; }
        public virtual DbSet<Servicestate> Servicestates { get; set; }

        /// <summary>
        /// Nothing is configured here, so the provider and connection string must reach the context
        /// some other way before it can query.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Configdb>(entity =>
            {
                // Convention only finds keys named Id or ConfigdbId, so Idconnect has to be
                // declared explicitly.
                entity.HasKey(e => e.Idconnect);

                // The explicit lowercase names replace EF's defaults of the DbSet and property
                // names, for example Configdbs and Idconnect.
                entity.ToTable("configdb");

                entity.Property(e => e.Idconnect).HasColumnName("idconnect");

                // The 250 limit is model metadata used for schema creation and parameter sizes, as
                // with the other text columns.
                entity.Property(e => e.Connectionstring)
                    .HasMaxLength(250)
                    .HasColumnName("connectionstring");

                entity.Property(e => e.Isqueryok).HasColumnName("isqueryok");

                entity.Property(e => e.Lastupdate).HasColumnName("lastupdate");

                entity.Property(e => e.Query)
                    .HasMaxLength(250)
                    .HasColumnName("query");

                entity.Property(e => e.Serviceid).HasColumnName("serviceid");

                entity.Property(e => e.Typeconnect)
                    .HasMaxLength(250)
                    .HasColumnName("typeconnect");
            });

            modelBuilder.Entity<Servicelist>(entity =>
            {
                entity.ToTable("servicelist");

                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.Found).HasColumnName("found");

                entity.Property(e => e.Periodcheck).HasColumnName("periodcheck");

                entity.Property(e => e.Servicename)
                    .HasMaxLength(250)
                    .HasColumnName("servicename");

                entity.Property(e => e.Typeservce).HasColumnName("typeservce");
            });

            modelBuilder.Entity<Servicestate>(entity =>
            {
                // Serviceid doubles as the key, so a second state for the same service would clash
                // with the first.
                entity.HasKey(e => e.Serviceid);

                entity.ToTable("servicestate");

                entity.Property(e => e.Serviceid).HasColumnName("serviceid");

                entity.Property(e => e.Lastupdate).HasColumnName("lastupdate");

                entity.Property(e => e.Stateint).HasColumnName("stateint");

                entity.Property(e => e.Statestr)
                    .HasMaxLength(250)
                    .HasColumnName("statestr");
            });

            // Called last, so a partial implementation, if declared, can change any mapping above;
            // without one, the call does nothing.
            OnModelCreatingPartial(modelBuilder);
        }

        partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
    }
}
