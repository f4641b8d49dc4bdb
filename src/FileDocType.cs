/*
 * Represents one row of dbo.FileDocTypes: a document type with a name, a description and a default
 * folder, belonging to one category and owning a set of index definitions. A column setter does
 * nothing when the value is unchanged. Otherwise it calls the partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and calls the Changed hook, which
 * lets the DataContext track the edit. The category reference and the index set keep both sides of
 * each relationship in step through the EntitySet attach and detach callbacks.
 */
#pragma warning disable 1591

namespace BelteZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FileDocTypes")]
	public partial class FileDocType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// PropertyChanging carries an empty property name, so this single args object is reused
		/// for every property of every instance instead of being allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DocTypeID;
		
		private int _CatID;
		
		private string _DocType;
		
		private string _DocTypeDesc;
		
		private string _DefaultFolder;
		
		/// <summary>
		/// Holds the index rows whose DocTypeID equals this DocTypeID; the callbacks passed in the
		/// constructor run on each add and each remove.
		/// </summary>
		private EntitySet<FileDocTypeIndex> _FileDocTypeIndexes;
		
		/// <summary>
		/// Starts unassigned, and HasLoadedOrAssignedValue stays false until a category is loaded
		/// or set.
		/// </summary>
		private EntityRef<FileDocTypeCategory> _FileDocTypeCategory;
		
		public FileDocType()
		{
			this._FileDocTypeIndexes = new EntitySet<FileDocTypeIndex>(new Action<FileDocTypeIndex>(this.attach_FileDocTypeIndexes), new Action<FileDocTypeIndex>(this.detach_FileDocTypeIndexes));
			this._FileDocTypeCategory = default(EntityRef<FileDocTypeCategory>);
			OnCreated();
		}
		
		/// <summary>
		/// The database identity column supplies this value; AutoSync.OnInsert copies the new key
		/// back into the object after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DocTypeID
		{
			get
			{
				return this._DocTypeID;
			}
			set
			{
				if ((this._DocTypeID != value))
				{
					this.OnDocTypeIDChanging(value);
					this.SendPropertyChanging();
					this._DocTypeID = value;
					this.SendPropertyChanged("DocTypeID");
					this.OnDocTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatID", DbType="Int NOT NULL")]
		public int CatID
		{
			get
			{
				return this._CatID;
			}
			set
			{
				if ((this._CatID != value))
				{
					// Once a category object is loaded or assigned, the raw key could disagree
					// with it, so the foreign key may then change only through
					// FileDocTypeCategory; writing a different CatID throws instead.
					if (this._FileDocTypeCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCatIDChanging(value);
					this.SendPropertyChanging();
					this._CatID = value;
					this.SendPropertyChanged("CatID");
					this.OnCatIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocType", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnDocTypeChanging(value);
					this.SendPropertyChanging();
					this._DocType = value;
					this.SendPropertyChanged("DocType");
					this.OnDocTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocTypeDesc", DbType="NVarChar(MAX)")]
		public string DocTypeDesc
		{
			get
			{
				return this._DocTypeDesc;
			}
			set
			{
				if ((this._DocTypeDesc != value))
				{
					this.OnDocTypeDescChanging(value);
					this.SendPropertyChanging();
					this._DocTypeDesc = value;
					this.SendPropertyChanged("DocTypeDesc");
					this.OnDocTypeDescChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultFolder", DbType="NVarChar(MAX)")]
		public string DefaultFolder
		{
			get
			{
				return this._DefaultFolder;
			}
			set
			{
				if ((this._DefaultFolder != value))
				{
					this.OnDefaultFolderChanging(value);
					this.SendPropertyChanging();
					this._DefaultFolder = value;
					this.SendPropertyChanged("DefaultFolder");
					this.OnDefaultFolderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FileDocType_FileDocTypeIndex", Storage="_FileDocTypeIndexes", ThisKey="DocTypeID", OtherKey="DocTypeID")]
		public EntitySet<FileDocTypeIndex> FileDocTypeIndexes
		{
			get
			{
				return this._FileDocTypeIndexes;
			}
			set
			{
				this._FileDocTypeIndexes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FileDocTypeCategory_FileDocType", Storage="_FileDocTypeCategory", ThisKey="CatID", OtherKey="CatID", IsForeignKey=true)]
		public FileDocTypeCategory FileDocTypeCategory
		{
			get
			{
				return this._FileDocTypeCategory.Entity;
			}
			set
			{
				FileDocTypeCategory previousValue = this._FileDocTypeCategory.Entity;
				// The second test lets the first assignment run even when old and new are both
				// null, so a new object set to null still becomes assigned and gets CatID 0.
				if (((previousValue != value) 
							|| (this._FileDocTypeCategory.HasLoadedOrAssignedValue == false)))
				{
					this.OnFileDocTypeCategoryChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove because Remove runs the
						// category's detach callback, which sets this property to null again; with
						// the entity already null and assigned, that nested call has nothing to
						// do.
						this._FileDocTypeCategory.Entity = null;
						previousValue.FileDocTypes.Remove(this);
					}
					// This is set before Add for the same reason: the attach callback that Add
					// runs assigns value back to this property, which is then a no-op.
					this._FileDocTypeCategory.Entity = value;
					if ((value != null))
					{
						value.FileDocTypes.Add(this);
						// The key is copied directly, so assigning a category whose CatID is 7
						// sets CatID to 7 without raising CatID change events.
						this._CatID = value.CatID;
					}
					else
					{
						// Clearing the category resets CatID to 0.
						this._CatID = default(int);
					}
					this.SendPropertyChanged("FileDocTypeCategory");
					this.OnFileDocTypeCategoryChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an index is added to FileDocTypeIndexes and points the index back at this
		/// type; that setter also copies DocTypeID into the index.
		/// </summary>
		private void attach_FileDocTypeIndexes(FileDocTypeIndex entity)
		{
			this.SendPropertyChanging();
			entity.FileDocType = this;
		}
		
		/// <summary>
		/// Runs when an index is removed from the set and clears its reference, which resets its
		/// DocTypeID to 0.
		/// </summary>
		private void detach_FileDocTypeIndexes(FileDocTypeIndex entity)
		{
			this.SendPropertyChanging();
			entity.FileDocType = null;
		}
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnDocTypeIDChanging(int value);
		partial void OnDocTypeIDChanged();
		partial void OnCatIDChanging(int value);
		partial void OnCatIDChanged();
		partial void OnDocTypeChanging(string value);
		partial void OnDocTypeChanged();
		partial void OnDocTypeDescChanging(string value);
		partial void OnDocTypeDescChanged();
		partial void OnDefaultFolderChanging(string value);
		partial void OnDefaultFolderChanged();
		partial void OnFileDocTypeCategoryChanging(FileDocTypeCategory value);
		partial void OnFileDocTypeCategoryChanged();
		#endregion
	}
}
#pragma warning restore 1591
