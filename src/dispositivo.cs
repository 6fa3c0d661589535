/*
 * Entity Framework entity for one row of the model's dispositivo type, with each column exposed as
 * a property over a private field. Every setter wraps its assignment in ReportPropertyChanging and
 * ReportPropertyChanged so the owning ObjectContext can track the edit. Each setter also passes
 * the value through StructuralObject.SetValidValue, which enforces the column's nullability. The
 * attributes map properties to model columns and mark id as the key, and DataContract with
 * IsReference keeps object identity when the entity is serialized. DeviceControl uses ip as its
 * lookup key and nombre as the name it reports.
 */
namespace eHRT
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="enhorawebModel", Name="dispositivo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class dispositivo : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new dispositivo object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="zona_id">Initial value of the zona_id property.</param>
        /// <param name="dispositivo_tipo_id">Initial value of the dispositivo_tipo_id property.</param>
        /// <param name="nombre">Initial value of the nombre property.</param>
        public static dispositivo Createdispositivo(int id, int zona_id, int dispositivo_tipo_id, string nombre)
        {
            // Sets only the four columns that are not nullable, and the rest stay null. Passing a
            // null nombre throws from its setter before anything is returned.
            dispositivo dispositivo = new dispositivo();
            dispositivo.id = id;
            dispositivo.zona_id = zona_id;
            dispositivo.dispositivo_tipo_id = dispositivo_tipo_id;
            dispositivo.nombre = nombre;
            return dispositivo;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                // Getters return the backing field directly; only setters report changes.
                return _id;
            }
            // Assigning the key the entity already holds does nothing at all: no change is
            // reported, and the field is not rewritten.
            set
            {
                if (_id != value)
                {
                    this.ReportPropertyChanging("id");
                    // For an int, SetValidValue returns the value as given, so any int is
                    // accepted, including 0 and negative numbers.
                    _id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Only the id setter writes this field, so every key change passes the equality guard
        /// above.
        /// </summary>
        private int _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int zona_id
        {
            get
            {
                return _zona_id;
            }
            // Unlike id, this setter reports a change on every assignment, even when the new value
            // equals the old one; dispositivo_tipo_id behaves the same way.
            set
            {
                this.ReportPropertyChanging("zona_id");
                _zona_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("zona_id");
            }
        }
        private int _zona_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int dispositivo_tipo_id
        {
            get
            {
                return _dispositivo_tipo_id;
            }
            set
            {
                this.ReportPropertyChanging("dispositivo_tipo_id");
                _dispositivo_tipo_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dispositivo_tipo_id");
            }
        }
        /// <summary>
        /// Defaults to 0 until it is set, and the factory method always sets it.
        /// </summary>
        private int _dispositivo_tipo_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                this.ReportPropertyChanging("codigo");
                // The true argument marks the column nullable, so null is stored as given; with
                // false, as for nombre, a null value throws instead.
                _codigo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigo");
            }
        }
        private global::System.String _codigo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                this.ReportPropertyChanging("nombre");
                // Passing false makes a null name throw instead of being stored, while an empty
                // string is accepted. DeviceControl forwards this value as the device label of
                // each record.
                _nombre = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("nombre");
            }
        }
        private global::System.String _nombre;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                this.ReportPropertyChanging("descripcion");
                // Nullable text like codigo, so an empty string and null are stored as distinct
                // values.
                _descripcion = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descripcion");
            }
        }
        private global::System.String _descripcion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String modo
        {
            get
            {
                return _modo;
            }
            set
            {
                this.ReportPropertyChanging("modo");
                _modo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("modo");
            }
        }
        private global::System.String _modo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ip
        {
            get
            {
                return _ip;
            }
            set
            {
                this.ReportPropertyChanging("ip");
                // DeviceControl keys both its dictionaries on this text and dials the terminal at
                // it. It must therefore be unique across devices, and a null ip makes the
                // dictionary Add throw.
                _ip = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ip");
            }
        }
        private global::System.String _ip;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String puerto
        {
            get
            {
                return _puerto;
            }
            set
            {
                this.ReportPropertyChanging("puerto");
                // The port is kept as text, so any numeric use needs parsing, for example "4370"
                // into 4370.
                _puerto = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("puerto");
            }
        }
        private global::System.String _puerto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.SByte> exterior
        {
            get
            {
                return _exterior;
            }
            set
            {
                this.ReportPropertyChanging("exterior");
                // A nullable sbyte in which null means no value is stored, distinct from 0.
                _exterior = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("exterior");
            }
        }
        private Nullable<global::System.SByte> _exterior;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tipo_acceso
        {
            get
            {
                return _tipo_acceso;
            }
            set
            {
                this.ReportPropertyChanging("tipo_acceso");
                // Nullable text; assigning the same value again still raises both change reports,
                // as every setter here except id's does.
                _tipo_acceso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tipo_acceso");
            }
        }
        private global::System.String _tipo_acceso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.SByte> deshabilitado
        {
            get
            {
                return _deshabilitado;
            }
            set
            {
                this.ReportPropertyChanging("deshabilitado");
                // As with exterior, null and 0 are distinct, and SetValidValue passes the nullable
                // value through unchanged.
                _deshabilitado = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("deshabilitado");
            }
        }
        private Nullable<global::System.SByte> _deshabilitado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> deleted_at
        {
            get
            {
                return _deleted_at;
            }
            set
            {
                this.ReportPropertyChanging("deleted_at");
                // Null when no timestamp is stored; SetValidValue returns a nullable DateTime as
                // given.
                _deleted_at = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("deleted_at");
            }
        }
        private Nullable<global::System.DateTime> _deleted_at;

        #endregion

    }
}
