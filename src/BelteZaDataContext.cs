/*
 * Maps the database named FDMFiles for LINQ to SQL and exposes one queryable table for each entity
 * class. Every constructor passes DataContext a connection and a mapping source, then calls
 * OnCreated so another partial part of the class can finish setup. The connection can be a string,
 * an open IDbConnection, or the string stored in the application settings. The mapping comes from
 * the Table, Column and Association attributes on the entity classes.
 */
#pragma warning disable 1591

namespace BelteZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="FDMFiles")]
	public partial class BelteZaDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One AttributeMappingSource is shared by every context built through the first three
		/// constructors, so they all reuse the same attribute-derived model.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// The class declares this hook without a body; if no other partial part implements it, the
		/// language drops the calls to it.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// Takes its connection string from the melvinix application settings.
		/// </summary>
		public BelteZaDataContext() : 
				base(global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public BelteZaDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BelteZaDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BelteZaDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BelteZaDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<FileDocTypeIndex> FileDocTypeIndexes
		{
			get
			{
				// GetTable returns this context's table for the entity type; a query built on it
				// runs against the context's connection only when it is enumerated.
				return this.GetTable<FileDocTypeIndex>();
			}
		}
		
		public System.Data.Linq.Table<FileMetaData> FileMetaDatas
		{
			get
			{
				return this.GetTable<FileMetaData>();
			}
		}
		
		public System.Data.Linq.Table<FileIndexDescription> FileIndexDescriptions
		{
			get
			{
				return this.GetTable<FileIndexDescription>();
			}
		}
		
		public System.Data.Linq.Table<FileDocTypeCategory> FileDocTypeCategories
		{
			get
			{
				return this.GetTable<FileDocTypeCategory>();
			}
		}
		
		public System.Data.Linq.Table<FileDocType> FileDocTypes
		{
			get
			{
				return this.GetTable<FileDocType>();
			}
		}
		
		public System.Data.Linq.Table<DMSFile> DMSFiles
		{
			get
			{
				return this.GetTable<DMSFile>();
			}
		}
		
		public System.Data.Linq.Table<DMSFolder> DMSFolders
		{
			get
			{
				return this.GetTable<DMSFolder>();
			}
		}
		
		public System.Data.Linq.Table<DMSConfig> DMSConfigs
		{
			get
			{
				return this.GetTable<DMSConfig>();
			}
		}
		
		public System.Data.Linq.Table<MelvinixDBFiles> MelvinixDBFiles
		{
			get
			{
				return this.GetTable<MelvinixDBFiles>();
			}
		}
		
		public System.Data.Linq.Table<FDMFiles> FDMFiles
		{
			get
			{
				return this.GetTable<FDMFiles>();
			}
		}
	}
}
#pragma warning restore 1591
