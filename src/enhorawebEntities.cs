namespace eHRT
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public partial class enhorawebEntities : ObjectContext
    {
        /// <summary>
        /// Each set is created on first access and then reused for the life of the context.
        /// </summary>
        public ObjectSet<incidencia> incidencias
        {
            get
            {
                if ((_incidencias == null))
                {
                    _incidencias = base.CreateObjectSet<incidencia>("incidencias");
                }
                return _incidencias;
            }
        }
        private ObjectSet<incidencia> _incidencias;

        #region Metadata
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public enhorawebEntities() : 
                base("name=enhorawebEntities", "enhorawebEntities")
        {
            // Reads the connection string named enhorawebEntities from the configuration file, and
            // the default container shares that name.
            this.OnContextCreated();
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public enhorawebEntities(string connectionString) : 
                base(connectionString, "enhorawebEntities")
        {
            this.OnContextCreated();
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public enhorawebEntities(EntityConnection connection) : 
                base(connection, "enhorawebEntities")
        {
            this.OnContextCreated();
        }
        /// <summary>
        /// Partial hook; it compiles away if no other part of the class defines it.
        /// </summary>
        partial void OnContextCreated();

        #endregion

        public ObjectSet<usuario> usuarios
        {
            get
            {
                // Created lazily; the context is not thread-safe, so this check and the set itself
                // belong to one thread.
                if ((_usuarios == null))
                {
                    _usuarios = base.CreateObjectSet<usuario>("usuarios");
                }
                return _usuarios;
            }
        }
        private ObjectSet<usuario> _usuarios;

        public ObjectSet<dispositivo> dispositivos
        {
            get
            {
                // Created lazily like the other sets.
                if ((_dispositivos == null))
                {
                    _dispositivos = base.CreateObjectSet<dispositivo>("dispositivos");
                }
                return _dispositivos;
            }
        }
        private ObjectSet<dispositivo> _dispositivos;

        /// <summary>
        /// Deprecated Method for adding a new object to the incidencias EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToincidencias(incidencia incidencia)
        {
            // The string must match the entity set name, or AddObject fails.
            base.AddObject("incidencias", incidencia);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the usuarios EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTousuarios(usuario usuario)
        {
            // Attaches the user in the Added state; nothing is written until SaveChanges.
            base.AddObject("usuarios", usuario);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the dispositivos EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTodispositivos(dispositivo dispositivo)
        {
            // Attaches the device in the Added state; nothing is written until SaveChanges.
            base.AddObject("dispositivos", dispositivo);
        }
    }
}
