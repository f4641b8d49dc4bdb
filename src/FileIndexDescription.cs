/*
 * Represents one row of dbo.FileIndexDescriptions, keyed by its IndexDescription text and carrying
 * an integer MaxLength. It declares no associations to other entities. Its setters raise change
 * notifications and call their partial hooks only when the new value differs from the stored one.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FileIndexDescriptions")]
	public partial class FileIndexDescription : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single args object with an empty property name is reused for every PropertyChanging
		/// notification, because the event here never names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _IndexDescription;
		
		private int _MaxLength;
		
		public FileIndexDescription()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The description text itself is the primary key. The setter compares with string
		/// equality, which is ordinal, so a value that differs only in letter case still counts as
		/// a change and raises notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexDescription", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string IndexDescription
		{
			get
			{
				return this._IndexDescription;
			}
			set
			{
				if ((this._IndexDescription != value))
				{
					this.OnIndexDescriptionChanging(value);
					this.SendPropertyChanging();
					this._IndexDescription = value;
					this.SendPropertyChanged("IndexDescription");
					this.OnIndexDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxLength", DbType="Int NOT NULL")]
		public int MaxLength
		{
			get
			{
				return this._MaxLength;
			}
			set
			{
				if ((this._MaxLength != value))
				{
					this.OnMaxLengthChanging(value);
					this.SendPropertyChanging();
					this._MaxLength = value;
					this.SendPropertyChanged("MaxLength");
					this.OnMaxLengthChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field is overwritten, so a listener such as the DataContext change
		/// tracker can record the original values first.
		/// </summary>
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
		partial void OnIndexDescriptionChanging(string value);
		partial void OnIndexDescriptionChanged();
		partial void OnMaxLengthChanging(int value);
		partial void OnMaxLengthChanged();
		#endregion
	}
}
#pragma warning restore 1591
