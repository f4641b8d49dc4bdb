/*
 * Represents one row of dbo.FileDocTypeCategories: an identity key and a category name, plus the
 * document types that belong to the category. Column setters raise change notifications and call
 * their partial hooks only for a value that differs from the stored one. The FileDocTypes set is
 * the parent side of the link whose foreign key is FileDocType.CatID. Its attach and detach
 * callbacks assign or clear each member's FileDocTypeCategory so that both sides agree.
 */
#pragma warning disable 1591

namespace BelteZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FileDocTypeCategories")]
	public partial class FileDocTypeCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty property name serves every PropertyChanging
		/// notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CatID;
		
		private string _Category;
		
		/// <summary>
		/// Holds the FileDocType rows whose CatID equals this CatID.
		/// </summary>
		private EntitySet<FileDocType> _FileDocTypes;
		
		public FileDocTypeCategory()
		{
			this._FileDocTypes = new EntitySet<FileDocType>(new Action<FileDocType>(this.attach_FileDocTypes), new Action<FileDocType>(this.detach_FileDocTypes));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnCatIDChanging(value);
					this.SendPropertyChanging();
					this._CatID = value;
					this.SendPropertyChanged("CatID");
					this.OnCatIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
					this.OnCategoryChanging(value);
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
					this.OnCategoryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FileDocTypeCategory_FileDocType", Storage="_FileDocTypes", ThisKey="CatID", OtherKey="CatID")]
		public EntitySet<FileDocType> FileDocTypes
		{
			get
			{
				return this._FileDocTypes;
			}
			set
			{
				// Assign replaces the set's contents with the given items, and each removal and
				// addition runs the detach or attach callback.
				this._FileDocTypes.Assign(value);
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
		
		private void attach_FileDocTypes(FileDocType entity)
		{
			this.SendPropertyChanging();
			// Assigning this category to the added type also copies this CatID into that type's
			// foreign key, using whatever value CatID holds at that moment.
			entity.FileDocTypeCategory = this;
		}
		
		private void detach_FileDocTypes(FileDocType entity)
		{
			this.SendPropertyChanging();
			entity.FileDocTypeCategory = null;
		}
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCatIDChanging(int value);
		partial void OnCatIDChanged();
		partial void OnCategoryChanging(string value);
		partial void OnCategoryChanged();
		#endregion
	}
}
#pragma warning restore 1591
