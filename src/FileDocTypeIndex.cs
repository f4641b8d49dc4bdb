/*
 * Represents one row of dbo.FileDocTypeIndex: an index field defined for a document type, with a
 * required description, an integer ValueType and an optional TempValue of up to 50 characters.
 * Column setters raise PropertyChanging and PropertyChanged and call their partial hooks only when
 * the value differs. The FileDocType property is the child side of the document type's
 * FileDocTypeIndexes set. Setting it moves this row from the old parent's set to the new one and
 * copies the parent's DocTypeID into the foreign key.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FileDocTypeIndex")]
	public partial class FileDocTypeIndex : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DocTypeIndexID;
		
		private int _DocTypeID;
		
		private string _IndexDesc;
		
		private int _ValueType;
		
		private string _TempValue;
		
		/// <summary>
		/// Stays unassigned until a parent is loaded or set, and only while it is unassigned can
		/// DocTypeID be written directly.
		/// </summary>
		private EntityRef<FileDocType> _FileDocType;
		
		public FileDocTypeIndex()
		{
			this._FileDocType = default(EntityRef<FileDocType>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity key, and its value is copied back into the object
		/// after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocTypeIndexID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DocTypeIndexID
		{
			get
			{
				return this._DocTypeIndexID;
			}
			set
			{
				if ((this._DocTypeIndexID != value))
				{
					this.OnDocTypeIndexIDChanging(value);
					this.SendPropertyChanging();
					this._DocTypeIndexID = value;
					this.SendPropertyChanged("DocTypeIndexID");
					this.OnDocTypeIndexIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocTypeID", DbType="Int NOT NULL")]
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
					// After the parent object is loaded or assigned, writing a different DocTypeID
					// throws ForeignKeyReferenceAlreadyHasValueException; change the parent
					// through FileDocType instead.
					if (this._FileDocType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDocTypeIDChanging(value);
					this.SendPropertyChanging();
					this._DocTypeID = value;
					this.SendPropertyChanged("DocTypeID");
					this.OnDocTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexDesc", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string IndexDesc
		{
			get
			{
				return this._IndexDesc;
			}
			set
			{
				if ((this._IndexDesc != value))
				{
					this.OnIndexDescChanging(value);
					this.SendPropertyChanging();
					this._IndexDesc = value;
					this.SendPropertyChanged("IndexDesc");
					this.OnIndexDescChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueType", DbType="Int NOT NULL")]
		public int ValueType
		{
			get
			{
				return this._ValueType;
			}
			set
			{
				if ((this._ValueType != value))
				{
					this.OnValueTypeChanging(value);
					this.SendPropertyChanging();
					this._ValueType = value;
					this.SendPropertyChanged("ValueType");
					this.OnValueTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TempValue", DbType="NVarChar(50)")]
		public string TempValue
		{
			get
			{
				return this._TempValue;
			}
			set
			{
				if ((this._TempValue != value))
				{
					this.OnTempValueChanging(value);
					this.SendPropertyChanging();
					this._TempValue = value;
					this.SendPropertyChanged("TempValue");
					this.OnTempValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FileDocType_FileDocTypeIndex", Storage="_FileDocType", ThisKey="DocTypeID", OtherKey="DocTypeID", IsForeignKey=true)]
		public FileDocType FileDocType
		{
			get
			{
				return this._FileDocType.Entity;
			}
			set
			{
				FileDocType previousValue = this._FileDocType.Entity;
				// The setter runs when the parent changes, and also on the first assignment even
				// if old and new are both null. That way, setting null on a new object still marks
				// the reference as assigned and sets DocTypeID to 0.
				if (((previousValue != value) 
							|| (this._FileDocType.HasLoadedOrAssignedValue == false)))
				{
					// Unlike the column setters, this setter calls no partial Changing or Changed
					// hooks and only raises the two events.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that the parent's detach
						// callback, which sets this property to null, finds it already null and
						// assigned and does nothing.
						this._FileDocType.Entity = null;
						previousValue.FileDocTypeIndexes.Remove(this);
					}
					// This is set before Add so that the parent's attach callback, which assigns
					// this property back to value, sees no change and returns.
					this._FileDocType.Entity = value;
					if ((value != null))
					{
						value.FileDocTypeIndexes.Add(this);
						// For example, moving this index under a type whose DocTypeID is 12 sets
						// DocTypeID to 12 without raising DocTypeID events; only the FileDocType
						// events fire.
						this._DocTypeID = value.DocTypeID;
					}
					else
					{
						this._DocTypeID = default(int);
					}
					this.SendPropertyChanged("FileDocType");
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
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnDocTypeIndexIDChanging(int value);
		partial void OnDocTypeIndexIDChanged();
		partial void OnDocTypeIDChanging(int value);
		partial void OnDocTypeIDChanged();
		partial void OnIndexDescChanging(string value);
		partial void OnIndexDescChanged();
		partial void OnValueTypeChanging(int value);
		partial void OnValueTypeChanged();
		partial void OnTempValueChanging(string value);
		partial void OnTempValueChanged();
		#endregion
	}
}
#pragma warning restore 1591
