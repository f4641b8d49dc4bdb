/*
 * Represents one row of dbo.FileMetaData: one named value attached to a file, keyed by the pair
 * FileID and KeyValue. The value sits in one of several nullable typed columns (short or long
 * text, date and time, 64-bit integer, double, bit or binary), with an optional integer ValueType
 * beside them. Nothing in this class enforces which of those columns is filled. Every column
 * setter raises notifications only when the value differs. The DMSFile property is the child side
 * of the file's FileMetaDatas set, and setting it copies the file's Id into FileID.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FileMetaData")]
	public partial class FileMetaData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is one half of the composite primary key and also the foreign key to the file's Id.
		/// </summary>
		private System.Guid _FileID;
		
		/// <summary>
		/// This is the other half of the key: a file can have many rows here, but the key pair
		/// allows only one row for each KeyValue.
		/// </summary>
		private string _KeyValue;
		
		/// <summary>
		/// The nullable columns map to Nullable&lt;T&gt;, so a null here stands for NULL in the
		/// database.
		/// </summary>
		private System.Nullable<int> _ValueType;
		
		private string _ShortText;
		
		private string _LongText;
		
		private System.Nullable<System.DateTime> _DateTimeValue;
		
		private System.Nullable<long> _IntegerValue;
		
		private System.Nullable<double> _FloatValue;
		
		private System.Nullable<bool> _Boolean;
		
		/// <summary>
		/// Holds the binary column's bytes in a Binary wrapper, or null.
		/// </summary>
		private System.Data.Linq.Binary _Binary;
		
		private EntityRef<DMSFile> _DMSFile;
		
		public FileMetaData()
		{
			this._DMSFile = default(EntityRef<DMSFile>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid FileID
		{
			get
			{
				return this._FileID;
			}
			set
			{
				if ((this._FileID != value))
				{
					// Once the file reference is loaded or assigned, FileID is tied to it, and
					// writing a different FileID throws
					// ForeignKeyReferenceAlreadyHasValueException; set DMSFile instead.
					if (this._DMSFile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFileIDChanging(value);
					this.SendPropertyChanging();
					this._FileID = value;
					this.SendPropertyChanged("FileID");
					this.OnFileIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyValue", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string KeyValue
		{
			get
			{
				return this._KeyValue;
			}
			set
			{
				if ((this._KeyValue != value))
				{
					this.OnKeyValueChanging(value);
					this.SendPropertyChanging();
					this._KeyValue = value;
					this.SendPropertyChanged("KeyValue");
					this.OnKeyValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueType", DbType="Int")]
		public System.Nullable<int> ValueType
		{
			get
			{
				return this._ValueType;
			}
			set
			{
				// The lifted != operator treats two nulls as equal, so assigning null to a value
				// that is already null raises no events, while changing null to 3 does.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortText", DbType="NVarChar(250)")]
		public string ShortText
		{
			get
			{
				return this._ShortText;
			}
			set
			{
				if ((this._ShortText != value))
				{
					this.OnShortTextChanging(value);
					this.SendPropertyChanging();
					this._ShortText = value;
					this.SendPropertyChanged("ShortText");
					this.OnShortTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LongText", DbType="NVarChar(MAX)")]
		public string LongText
		{
			get
			{
				return this._LongText;
			}
			set
			{
				if ((this._LongText != value))
				{
					this.OnLongTextChanging(value);
					this.SendPropertyChanging();
					this._LongText = value;
					this.SendPropertyChanged("LongText");
					this.OnLongTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTimeValue", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateTimeValue
		{
			get
			{
				return this._DateTimeValue;
			}
			set
			{
				if ((this._DateTimeValue != value))
				{
					this.OnDateTimeValueChanging(value);
					this.SendPropertyChanging();
					this._DateTimeValue = value;
					this.SendPropertyChanged("DateTimeValue");
					this.OnDateTimeValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntegerValue", DbType="BigInt")]
		public System.Nullable<long> IntegerValue
		{
			get
			{
				return this._IntegerValue;
			}
			set
			{
				if ((this._IntegerValue != value))
				{
					this.OnIntegerValueChanging(value);
					this.SendPropertyChanging();
					this._IntegerValue = value;
					this.SendPropertyChanged("IntegerValue");
					this.OnIntegerValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FloatValue", DbType="Float")]
		public System.Nullable<double> FloatValue
		{
			get
			{
				return this._FloatValue;
			}
			set
			{
				if ((this._FloatValue != value))
				{
					this.OnFloatValueChanging(value);
					this.SendPropertyChanging();
					this._FloatValue = value;
					this.SendPropertyChanged("FloatValue");
					this.OnFloatValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Boolean", DbType="Bit")]
		public System.Nullable<bool> Boolean
		{
			get
			{
				return this._Boolean;
			}
			set
			{
				if ((this._Boolean != value))
				{
					this.OnBooleanChanging(value);
					this.SendPropertyChanging();
					this._Boolean = value;
					this.SendPropertyChanged("Boolean");
					this.OnBooleanChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check on update,
		/// so the binary value is not compared when a changed row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Binary", DbType="VarBinary(MAX)", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Binary
		{
			get
			{
				return this._Binary;
			}
			set
			{
				if ((this._Binary != value))
				{
					this.OnBinaryChanging(value);
					this.SendPropertyChanging();
					this._Binary = value;
					this.SendPropertyChanged("Binary");
					this.OnBinaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DMSFile_FileMetaData", Storage="_DMSFile", ThisKey="FileID", OtherKey="Id", IsForeignKey=true)]
		public DMSFile DMSFile
		{
			get
			{
				return this._DMSFile.Entity;
			}
			set
			{
				DMSFile previousValue = this._DMSFile.Entity;
				// The first assignment runs even when old and new are both null, which marks the
				// reference as assigned and sets FileID to Guid.Empty.
				if (((previousValue != value) 
							|| (this._DMSFile.HasLoadedOrAssignedValue == false)))
				{
					this.OnDMSFileChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that any assignment of null to
						// this property made during the file's set handling is a no-op.
						this._DMSFile.Entity = null;
						previousValue.FileMetaDatas.Remove(this);
					}
					// This is set before Add so that any assignment of value to this property made
					// while Add runs sees no change.
					this._DMSFile.Entity = value;
					if ((value != null))
					{
						value.FileMetaDatas.Add(this);
						// The file's Id is copied straight into the field, so FileID takes the new
						// value without raising FileID events, and from then on it can change only
						// through DMSFile.
						this._FileID = value.Id;
					}
					else
					{
						// Setting DMSFile to null makes FileID Guid.Empty, which is also this
						// row's key part.
						this._FileID = default(System.Guid);
					}
					this.SendPropertyChanged("DMSFile");
					this.OnDMSFileChanged();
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
		partial void OnFileIDChanging(System.Guid value);
		partial void OnFileIDChanged();
		partial void OnKeyValueChanging(string value);
		partial void OnKeyValueChanged();
		partial void OnValueTypeChanging(System.Nullable<int> value);
		partial void OnValueTypeChanged();
		partial void OnShortTextChanging(string value);
		partial void OnShortTextChanged();
		partial void OnLongTextChanging(string value);
		partial void OnLongTextChanged();
		partial void OnDateTimeValueChanging(System.Nullable<System.DateTime> value);
		partial void OnDateTimeValueChanged();
		partial void OnIntegerValueChanging(System.Nullable<long> value);
		partial void OnIntegerValueChanged();
		partial void OnFloatValueChanging(System.Nullable<double> value);
		partial void OnFloatValueChanged();
		partial void OnBooleanChanging(System.Nullable<bool> value);
		partial void OnBooleanChanged();
		partial void OnBinaryChanging(System.Data.Linq.Binary value);
		partial void OnBinaryChanged();
		partial void OnDMSFileChanging(DMSFile value);
		partial void OnDMSFileChanged();
		#endregion
	}
}
#pragma warning restore 1591
