/*
 * Maps a stored document to the dbo.DMSFiles table for LINQ to SQL, with change notification so a
 * DataContext can track edits. Each column setter acts only when the new value differs, raising
 * PropertyChanging before it stores the value and PropertyChanged after it, so assigning the
 * current value raises nothing. The FileMetaDatas set keeps each row's DMSFile reference matched
 * to membership through the attach and detach callbacks.
 */
#pragma warning disable 1591

namespace BelteZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A stored document: the file's name and bytes with the details it was uploaded under. Its
	/// index values are the FileMetaData rows whose FileID is this Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMSFiles")]
	public partial class DMSFile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// that event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _FileName;
		
		private System.Data.Linq.Binary _FileData;
		
		private string _DocType;
		
		private string _DocCategory;
		
		private string _KeyWords;
		
		private string _EntityNumber;
		
		private EntitySet<FileMetaData> _FileMetaDatas;
		
		public DMSFile()
		{
			// The two callbacks run when a FileMetaData is added to or removed from the set.
			this._FileMetaDatas = new EntitySet<FileMetaData>(new Action<FileMetaData>(this.attach_FileMetaDatas), new Action<FileMetaData>(this.detach_FileMetaDatas));
		}
		
		/// <summary>
		/// The key is not database-generated, so the caller must set it before inserting;
		/// UploadFile gives each new file a fresh Guid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Both the column and the mapping disallow null, so every stored file needs a name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(260) NOT NULL", CanBeNull=false)]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the file bytes out of the optimistic concurrency comparison
		/// when a changed row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileData", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary FileData
		{
			get
			{
				return this._FileData;
			}
			set
			{
				if ((this._FileData != value))
				{
					this.SendPropertyChanging();
					this._FileData = value;
					this.SendPropertyChanged("FileData");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocType", DbType="NVarChar(50)")]
		public string DocType
		{
			get
			{
				return this._DocType;
			}
			set
			{
				if ((this._DocType != value))
				{
					this.SendPropertyChanging();
					this._DocType = value;
					this.SendPropertyChanged("DocType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocCategory", DbType="NVarChar(50)")]
		public string DocCategory
		{
			get
			{
				return this._DocCategory;
			}
			set
			{
				if ((this._DocCategory != value))
				{
					this.SendPropertyChanging();
					this._DocCategory = value;
					this.SendPropertyChanged("DocCategory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyWords", DbType="NVarChar(MAX)")]
		public string KeyWords
		{
			get
			{
				return this._KeyWords;
			}
			set
			{
				if ((this._KeyWords != value))
				{
					this.SendPropertyChanging();
					this._KeyWords = value;
					this.SendPropertyChanged("KeyWords");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityNumber", DbType="NVarChar(50)")]
		public string EntityNumber
		{
			get
			{
				return this._EntityNumber;
			}
			set
			{
				if ((this._EntityNumber != value))
				{
					this.SendPropertyChanging();
					this._EntityNumber = value;
					this.SendPropertyChanged("EntityNumber");
				}
			}
		}
		
		/// <summary>
		/// Rows belong to this file when their FileID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DMSFile_FileMetaData", Storage="_FileMetaDatas", ThisKey="Id", OtherKey="FileID")]
		public EntitySet<FileMetaData> FileMetaDatas
		{
			get
			{
				return this._FileMetaDatas;
			}
			set
			{
				// Assign replaces the set's contents instead of the set object, so the attach and
				// detach callbacks still run for each row.
				this._FileMetaDatas.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each change so a tracking DataContext can note the object as modified.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, a new instance is created on each call to carry the property's
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Marks this file as changing, then points the joining row's back-reference at it.
		/// </summary>
		private void attach_FileMetaDatas(FileMetaData entity)
		{
			this.SendPropertyChanging();
			entity.DMSFile = this;
		}
		
		private void detach_FileMetaDatas(FileMetaData entity)
		{
			// Marks this file as changing before the removed row's back-reference is cleared.
			this.SendPropertyChanging();
			entity.DMSFile = null;
		}
	}
}
#pragma warning restore 1591
