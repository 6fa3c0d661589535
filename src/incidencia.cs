/*
 * Entity Framework entity for one row of the model's incidencia type: a key, a required name and a
 * set of optional numeric, sbyte and text columns, each a property over a private field. Each
 * setter brackets its write with ReportPropertyChanging and ReportPropertyChanged so a tracking
 * ObjectContext sees the edit. Each setter also routes the value through
 * StructuralObject.SetValidValue, which rejects null only for nombre. enhorawebEntities exposes
 * these rows as its incidencias set and adds new ones through AddToincidencias.
 */
namespace eHRT
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="enhorawebModel", Name="incidencia")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class incidencia : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new incidencia object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="nombre">Initial value of the nombre property.</param>
        public static incidencia Createincidencia(int id, string nombre)
        {
            // Only id and nombre are required, and every other column starts null. For example,
            // Createincidencia(5, null) throws from the nombre setter, while a call with any
            // non-null name returns an entity whose nullable columns are all null.
            incidencia incidencia = new incidencia();
            incidencia.id = id;
            incidencia.nombre = nombre;
            return incidencia;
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
                // Getters hand back the stored field and never report anything, so reading a
                // property cannot mark the entity as changed.
                return _id;
            }
            set
            {
                // The equality guard means that assigning the current key raises no change
                // reports; any other value is reported both before and after the write.
                if (_id != value)
                {
                    this.ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Written only by the id setter, so every key change goes through the guard above.
        /// </summary>
        private int _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                this.ReportPropertyChanging("nombre");
                // The false argument makes a null name throw rather than be stored, matching the
                // column's IsNullable=false mapping; an empty string still passes.
                _nombre = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("nombre");
            }
        }
        private string _nombre;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> numero_entrada
        {
            get
            {
                return _numero_entrada;
            }
            set
            {
                // Null means no value is stored, distinct from 0; SetValidValue returns a nullable
                // int unchanged.
                this.ReportPropertyChanging("numero_entrada");
                _numero_entrada = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("numero_entrada");
            }
        }
        private Nullable<int> _numero_entrada;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> numero_salida
        {
            get
            {
                return _numero_salida;
            }
            set
            {
                // Reported on every assignment, even when the value is the same, unlike the
                // guarded id setter.
                this.ReportPropertyChanging("numero_salida");
                _numero_salida = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("numero_salida");
            }
        }
        private Nullable<int> _numero_salida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                this.ReportPropertyChanging("descripcion");
                // Passing true lets null through, so clearing the description stores null instead
                // of throwing.
                _descripcion = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descripcion");
            }
        }
        private string _descripcion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<sbyte> contabiliza_horas
        {
            get
            {
                return _contabiliza_horas;
            }
            set
            {
                this.ReportPropertyChanging("contabiliza_horas");
                // Accepts any sbyte from -128 to 127, or null. Larger numbers need an explicit
                // cast and wrap around, so (sbyte)200 is stored as -56.
                _contabiliza_horas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("contabiliza_horas");
            }
        }
        private Nullable<sbyte> _contabiliza_horas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> caducidad
        {
            get
            {
                return _caducidad;
            }
            set
            {
                this.ReportPropertyChanging("caducidad");
                // Any int or null is stored exactly as given, and no range check happens here.
                _caducidad = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("caducidad");
            }
        }
        private Nullable<int> _caducidad;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<sbyte> kitkat
        {
            get
            {
                return _kitkat;
            }
            set
            {
                this.ReportPropertyChanging("kitkat");
                // Uses the same nullable sbyte handling as contabiliza_horas, with null kept
                // distinct from 0.
                _kitkat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("kitkat");
            }
        }
        private Nullable<sbyte> _kitkat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<sbyte> completar_jornadas_hasta_el_marcaje
        {
            get
            {
                return _completar_jornadas_hasta_el_marcaje;
            }
            set
            {
                this.ReportPropertyChanging("completar_jornadas_hasta_el_marcaje");
                // A nullable sbyte like the columns above, and its setter reports a change even
                // when the value does not differ.
                _completar_jornadas_hasta_el_marcaje = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("completar_jornadas_hasta_el_marcaje");
            }
        }
        private Nullable<sbyte> _completar_jornadas_hasta_el_marcaje;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string color
        {
            get
            {
                return _color;
            }
            set
            {
                this.ReportPropertyChanging("color");
                // Nullable text stored exactly as given; no format is checked, so any string,
                // including an empty one, passes.
                _color = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("color");
            }
        }
        private string _color;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<sbyte> es_trabajo
        {
            get
            {
                return _es_trabajo;
            }
            set
            {
                this.ReportPropertyChanging("es_trabajo");
                // Another nullable sbyte column, where null, 0 and other values are all stored as
                // distinct states.
                _es_trabajo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("es_trabajo");
            }
        }
        private Nullable<sbyte> _es_trabajo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> tiempo_maximo_incidencia
        {
            get
            {
                return _tiempo_maximo_incidencia;
            }
            set
            {
                this.ReportPropertyChanging("tiempo_maximo_incidencia");
                // A nullable int with no range check, so a negative or zero value is stored as
                // given.
                _tiempo_maximo_incidencia = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tiempo_maximo_incidencia");
            }
        }
        private Nullable<int> _tiempo_maximo_incidencia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> tarifa_hora_normal_id
        {
            get
            {
                return _tarifa_hora_normal_id;
            }
            set
            {
                this.ReportPropertyChanging("tarifa_hora_normal_id");
                // Holds a plain nullable int; this class checks no relation or existence for it.
                _tarifa_hora_normal_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tarifa_hora_normal_id");
            }
        }
        /// <summary>
        /// Backing field written only through the setter above, so each change to it is reported to
        /// the context.
        /// </summary>
        private Nullable<int> _tarifa_hora_normal_id;

        #endregion

    }
}
