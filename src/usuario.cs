/*
 * Entity Framework entity for one usuario row. Each scalar column is a property whose setter calls
 * a partial hook, notifies the change tracker before and after writing the backing field, then
 * calls a second hook. Createusuario builds an instance with only the two required columns set.
 * DataContract with IsReference=true makes data-contract serialization write a shared instance
 * once and refer to it after that. ModelClass reads numero_usuario, the three name columns and
 * comentario from it.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace eHRT
{
    [EdmEntityTypeAttribute(NamespaceName="enhorawebModel", Name="usuario")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class usuario : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new usuario object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="nombre">Initial value of the nombre property.</param>
        public static usuario Createusuario(global::System.Int32 id, global::System.String nombre)
        {
            // Only id and nombre are set, the two columns mapped with IsNullable=false; every
            // other property keeps its default, which is null for the string and Nullable types.
            usuario usuario = new usuario();
            usuario.id = id;
            usuario.nombre = nombre;
            return usuario;
        }

        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true marks id as the key the context tracks this object by; DataMember
        /// on each property puts it in data-contract serialization.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only this setter returns early when the value is unchanged; every other setter
                // below reports a change even when given the same value.
                if (_id != value)
                {
                    // Order kept in every setter: the Changing hook sees the new value while the
                    // field still holds the old one, the two Report calls bracket the assignment,
                    // and the Changed hook runs last.
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// Backing field; in this class it is written only through the setter, so the tracker sees
        /// every edit, including the one made by Createusuario.
        /// </summary>
        private global::System.Int32 _id;
        /// <summary>
        /// Partial methods: when no part of the class gives them a body, the compiler removes the
        /// declarations and every call to them.
        /// </summary>
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// Nullable string column; IsNullable=true agrees with the true passed to SetValidValue
        /// below, so null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigo_usuario
        {
            get
            {
                return _codigo_usuario;
            }
            set
            {
                Oncodigo_usuarioChanging(value);
                ReportPropertyChanging("codigo_usuario");
                // The second argument tells SetValidValue whether null is allowed; true here, so
                // null is stored as given.
                _codigo_usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigo_usuario");
                Oncodigo_usuarioChanged();
            }
        }
        private global::System.String _codigo_usuario;
        partial void Oncodigo_usuarioChanging(global::System.String value);
        partial void Oncodigo_usuarioChanged();
    
        /// <summary>
        /// A nullable int; getUserByNumber compares it with an int, so rows where it is null never
        /// match any number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> numero_usuario
        {
            get
            {
                return _numero_usuario;
            }
            set
            {
                Onnumero_usuarioChanging(value);
                ReportPropertyChanging("numero_usuario");
                _numero_usuario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numero_usuario");
                Onnumero_usuarioChanged();
            }
        }
        private Nullable<global::System.Int32> _numero_usuario;
        partial void Onnumero_usuarioChanging(Nullable<global::System.Int32> value);
        partial void Onnumero_usuarioChanged();
    
        /// <summary>
        /// The only string column mapped as required.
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
                OnnombreChanging(value);
                ReportPropertyChanging("nombre");
                // Passing false makes SetValidValue throw on null instead of storing it, so
                // Createusuario and any other caller need a non-null name.
                _nombre = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nombre");
                OnnombreChanged();
            }
        }
        private global::System.String _nombre;
        partial void OnnombreChanging(global::System.String value);
        partial void OnnombreChanged();
    
        /// <summary>
        /// May be null, like segundo_apellido; ModelClass joins both after nombre with spaces, so
        /// nombre "Ana", primer_apellido "Ruiz" and a null segundo_apellido give "Ana Ruiz " with a
        /// trailing space.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String primer_apellido
        {
            get
            {
                return _primer_apellido;
            }
            set
            {
                Onprimer_apellidoChanging(value);
                ReportPropertyChanging("primer_apellido");
                _primer_apellido = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("primer_apellido");
                Onprimer_apellidoChanged();
            }
        }
        private global::System.String _primer_apellido;
        partial void Onprimer_apellidoChanging(global::System.String value);
        partial void Onprimer_apellidoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String segundo_apellido
        {
            get
            {
                return _segundo_apellido;
            }
            set
            {
                // Same pattern as primer_apellido: null allowed, and both hooks fire on every
                // assignment.
                Onsegundo_apellidoChanging(value);
                ReportPropertyChanging("segundo_apellido");
                _segundo_apellido = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("segundo_apellido");
                Onsegundo_apellidoChanged();
            }
        }
        private global::System.String _segundo_apellido;
        partial void Onsegundo_apellidoChanging(global::System.String value);
        partial void Onsegundo_apellidoChanged();
    
        /// <summary>
        /// A nullable signed byte, range -128 to 127, not a bool; null is a valid stored value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.SByte> bloqueado
        {
            get
            {
                return _bloqueado;
            }
            set
            {
                OnbloqueadoChanging(value);
                ReportPropertyChanging("bloqueado");
                _bloqueado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bloqueado");
                OnbloqueadoChanged();
            }
        }
        private Nullable<global::System.SByte> _bloqueado;
        partial void OnbloqueadoChanging(Nullable<global::System.SByte> value);
        partial void OnbloqueadoChanged();
    
        /// <summary>
        /// fecha_alta and fecha_baja are both nullable DateTime columns; null means no date is
        /// stored, and nothing in this class fills them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> fecha_alta
        {
            get
            {
                return _fecha_alta;
            }
            set
            {
                Onfecha_altaChanging(value);
                ReportPropertyChanging("fecha_alta");
                _fecha_alta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fecha_alta");
                Onfecha_altaChanged();
            }
        }
        private Nullable<global::System.DateTime> _fecha_alta;
        partial void Onfecha_altaChanging(Nullable<global::System.DateTime> value);
        partial void Onfecha_altaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> fecha_baja
        {
            get
            {
                return _fecha_baja;
            }
            set
            {
                Onfecha_bajaChanging(value);
                ReportPropertyChanging("fecha_baja");
                _fecha_baja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fecha_baja");
                Onfecha_bajaChanged();
            }
        }
        private Nullable<global::System.DateTime> _fecha_baja;
        partial void Onfecha_bajaChanging(Nullable<global::System.DateTime> value);
        partial void Onfecha_bajaChanged();
    
        /// <summary>
        /// Nullable string column, set only by assignment; the setter does nothing beyond the
        /// hooks, notifications and SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nivel_acceso_terminal
        {
            get
            {
                return _nivel_acceso_terminal;
            }
            set
            {
                Onnivel_acceso_terminalChanging(value);
                ReportPropertyChanging("nivel_acceso_terminal");
                _nivel_acceso_terminal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nivel_acceso_terminal");
                Onnivel_acceso_terminalChanged();
            }
        }
        private global::System.String _nivel_acceso_terminal;
        partial void Onnivel_acceso_terminalChanging(global::System.String value);
        partial void Onnivel_acceso_terminalChanged();
    
        /// <summary>
        /// domain, login and contrasena follow the same nullable-string pattern, with null allowed
        /// and no other processing in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String domain
        {
            get
            {
                return _domain;
            }
            set
            {
                OndomainChanging(value);
                ReportPropertyChanging("domain");
                _domain = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("domain");
                OndomainChanged();
            }
        }
        private global::System.String _domain;
        partial void OndomainChanging(global::System.String value);
        partial void OndomainChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String login
        {
            get
            {
                return _login;
            }
            set
            {
                OnloginChanging(value);
                ReportPropertyChanging("login");
                _login = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("login");
                OnloginChanged();
            }
        }
        private global::System.String _login;
        partial void OnloginChanging(global::System.String value);
        partial void OnloginChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String contrasena
        {
            get
            {
                return _contrasena;
            }
            set
            {
                OncontrasenaChanging(value);
                ReportPropertyChanging("contrasena");
                // The value is kept exactly as assigned, apart from the null check in
                // SetValidValue.
                _contrasena = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("contrasena");
                OncontrasenaChanged();
            }
        }
        private global::System.String _contrasena;
        partial void OncontrasenaChanging(global::System.String value);
        partial void OncontrasenaChanged();
    
        /// <summary>
        /// created_at, updated_at and deleted_at are plain nullable columns here; nothing in this
        /// class sets them, so they change only when a caller assigns them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> created_at
        {
            get
            {
                return _created_at;
            }
            set
            {
                Oncreated_atChanging(value);
                ReportPropertyChanging("created_at");
                _created_at = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("created_at");
                Oncreated_atChanged();
            }
        }
        private Nullable<global::System.DateTime> _created_at;
        partial void Oncreated_atChanging(Nullable<global::System.DateTime> value);
        partial void Oncreated_atChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> updated_at
        {
            get
            {
                return _updated_at;
            }
            set
            {
                Onupdated_atChanging(value);
                ReportPropertyChanging("updated_at");
                _updated_at = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updated_at");
                Onupdated_atChanged();
            }
        }
        private Nullable<global::System.DateTime> _updated_at;
        partial void Onupdated_atChanging(Nullable<global::System.DateTime> value);
        partial void Onupdated_atChanged();
    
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
                Ondeleted_atChanging(value);
                ReportPropertyChanging("deleted_at");
                // As with the other Nullable value types, null passes through SetValidValue and is
                // stored.
                _deleted_at = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("deleted_at");
                Ondeleted_atChanged();
            }
        }
        private Nullable<global::System.DateTime> _deleted_at;
        partial void Ondeleted_atChanging(Nullable<global::System.DateTime> value);
        partial void Ondeleted_atChanged();
    
        /// <summary>
        /// Nullable int column with no range check in the setter; any int or null is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> sincronizado_en_dispositivos
        {
            get
            {
                return _sincronizado_en_dispositivos;
            }
            set
            {
                Onsincronizado_en_dispositivosChanging(value);
                ReportPropertyChanging("sincronizado_en_dispositivos");
                _sincronizado_en_dispositivos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sincronizado_en_dispositivos");
                Onsincronizado_en_dispositivosChanged();
            }
        }
        private Nullable<global::System.Int32> _sincronizado_en_dispositivos;
        partial void Onsincronizado_en_dispositivosChanging(Nullable<global::System.Int32> value);
        partial void Onsincronizado_en_dispositivosChanged();
    
        /// <summary>
        /// Nullable int column; no set of allowed values is enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> tipo_usuario
        {
            get
            {
                return _tipo_usuario;
            }
            set
            {
                Ontipo_usuarioChanging(value);
                ReportPropertyChanging("tipo_usuario");
                _tipo_usuario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipo_usuario");
                Ontipo_usuarioChanged();
            }
        }
        private Nullable<global::System.Int32> _tipo_usuario;
        partial void Ontipo_usuarioChanging(Nullable<global::System.Int32> value);
        partial void Ontipo_usuarioChanged();
    
        /// <summary>
        /// ModelClass re-encodes this text and uses it as both the row message and the spoken text;
        /// null here becomes an empty string there.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String comentario
        {
            get
            {
                return _comentario;
            }
            set
            {
                OncomentarioChanging(value);
                ReportPropertyChanging("comentario");
                _comentario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("comentario");
                OncomentarioChanged();
            }
        }
        private global::System.String _comentario;
        partial void OncomentarioChanging(global::System.String value);
        partial void OncomentarioChanged();
    
        /// <summary>
        /// Matches codigo_usuario in type and nullability, a string that may be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String deleted_codigo_usuario
        {
            get
            {
                return _deleted_codigo_usuario;
            }
            set
            {
                Ondeleted_codigo_usuarioChanging(value);
                ReportPropertyChanging("deleted_codigo_usuario");
                _deleted_codigo_usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("deleted_codigo_usuario");
                Ondeleted_codigo_usuarioChanged();
            }
        }
        private global::System.String _deleted_codigo_usuario;
        partial void Ondeleted_codigo_usuarioChanging(global::System.String value);
        partial void Ondeleted_codigo_usuarioChanged();
    
        /// <summary>
        /// Matches numero_usuario in type, a nullable int, but getUserByNumber does not query this
        /// column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> deleted_numero_usuario
        {
            get
            {
                return _deleted_numero_usuario;
            }
            set
            {
                Ondeleted_numero_usuarioChanging(value);
                ReportPropertyChanging("deleted_numero_usuario");
                _deleted_numero_usuario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("deleted_numero_usuario");
                Ondeleted_numero_usuarioChanged();
            }
        }
        private Nullable<global::System.Int32> _deleted_numero_usuario;
        partial void Ondeleted_numero_usuarioChanging(Nullable<global::System.Int32> value);
        partial void Ondeleted_numero_usuarioChanged();
    
        #endregion

    }
}
