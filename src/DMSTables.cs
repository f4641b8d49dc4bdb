/*
 * Gives four more tables entity classes whose only mapped member is an integer identity key.
 */
#pragma warning disable 1591

namespace BelteZa
{
	using System.Data.Linq.Mapping;

	// Only BelteZaDataContext names these tables; each is mapped with its key alone.

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMSFolders")]
	public partial class DMSFolder
	{
		
		/// <summary>
		/// The database fills the identity on insert, and AutoSync.OnInsert copies it back into Id
		/// after SubmitChanges, so a new object's Id stays 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMSConfig")]
	public partial class DMSConfig
	{
		
		/// <summary>
		/// Same identity key mapping as DMSFolder.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MelvinixDBFiles")]
	public partial class MelvinixDBFiles
	{
		
		/// <summary>
		/// Same identity key mapping as DMSFolder.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FDMFiles")]
	public partial class FDMFiles
	{
		
		/// <summary>
		/// Same identity key mapping as DMSFolder.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }
	}
}
#pragma warning restore 1591
