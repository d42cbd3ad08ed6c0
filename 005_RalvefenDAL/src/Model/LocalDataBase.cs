/*
 * Maps two database tables to classes through LINQ to SQL attributes, so queries and updates go
 * through a DataContext. The context is built from a connection string and exposes one Table<T>
 * per entity. Queries written against those properties are turned into SQL using the column
 * attributes on each entity's properties. Each entity setter compares the new value with its
 * backing field. Only on a real change does it raise PropertyChanging before the assignment and
 * PropertyChanged after it, which lets the context track what to write back on submit.
 */
#pragma warning disable 1591

namespace Ralvefen.DAL.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Renrilio")]
	public class ModelDataBaseDataContext : global::System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so every context built with the first constructor shares one attribute-based
		/// mapping source instead of building its own.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		public ModelDataBaseDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		/// <summary>
		/// Lets a caller supply another mapping source, such as an XmlMappingSource, in place of
		/// the attributes.
		/// </summary>
		public ModelDataBaseDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		/// <summary>
		/// Each access calls GetTable, and nothing is queried until the returned table is
		/// enumerated.
		/// </summary>
		public global::System.Data.Linq.Table<Estados> Estados
		{
			get
			{
				return this.GetTable<Estados>();
			}
		}
		public global::System.Data.Linq.Table<Municipios> Municipios
		{
			get
			{
				return this.GetTable<Municipios>();
			}
		}
	}
	#region Entities
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class Estados : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by all entities because the changing event here never names the
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID_Entidad;
		private string _Descripcion;
		public Estados()
		{
		}
		/// <summary>
		/// The property name differs from the column, so queries on ID_Estado read and write the
		/// ID_Entidad column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID_Entidad", Storage="_ID_Entidad", IsPrimaryKey=true)]
		public int ID_Estado
		{
			get
			{
				return this._ID_Entidad;
			}
			set
			{
				// Assigning the value already held raises no events, so the entity is not marked
				// as changed.
				if ((this._ID_Entidad != value))
				{
					// Raised before the field changes so a subscriber can still read the old
					// value.
					this.SendPropertyChanging();
					this._ID_Entidad = value;
					this.SendPropertyChanged("ID_Estado");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", CanBeNull=false)]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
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
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	/// <summary>
	/// This class maps to the table named Municipio, while Estados has no Name and so uses its
	/// class name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Municipio")]
	public class Municipios : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _ID_Municipio;
		private int _ID_Estado;
		private string _Descrpcion;
		public Municipios()
		{
		}
		/// <summary>
		/// The primary key is a string, unlike the int key of Estados.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Municipio", CanBeNull=false, IsPrimaryKey=true)]
		public string ID_Municipio
		{
			get
			{
				return this._ID_Municipio;
			}
			set
			{
				if ((this._ID_Municipio != value))
				{
					this.SendPropertyChanging();
					this._ID_Municipio = value;
					this.SendPropertyChanged("ID_Municipio");
				}
			}
		}
		/// <summary>
		/// Holds the Estados key as a plain value, and no association attribute ties the two
		/// tables, so linking them needs an explicit join.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Estado")]
		public int ID_Estado
		{
			get
			{
				return this._ID_Estado;
			}
			set
			{
				if ((this._ID_Estado != value))
				{
					this.SendPropertyChanging();
					this._ID_Estado = value;
					this.SendPropertyChanged("ID_Estado");
				}
			}
		}
		/// <summary>
		/// The column name is taken from the property, so it must match a table column spelled
		/// Descrpcion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrpcion", CanBeNull=false)]
		public string Descrpcion
		{
			get
			{
				return this._Descrpcion;
			}
			set
			{
				if ((this._Descrpcion != value))
				{
					this.SendPropertyChanging();
					this._Descrpcion = value;
					this.SendPropertyChanged("Descrpcion");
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
		/// <summary>
		/// New args are created on each call because, unlike the changing event, this one passes
		/// the property name on.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
}
#pragma warning restore 1591
