-- The enhoraweb tables that eHRT reads and writes.
CREATE TABLE `incidencias` (
  `id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nombre` varchar(255) NOT NULL,
  `numero_entrada` int,
  `numero_salida` int,
  `descripcion` varchar(255),
  `contabiliza_horas` tinyint,
  `caducidad` int,
  `kitkat` tinyint,
  `completar_jornadas_hasta_el_marcaje` tinyint,
  `color` varchar(255),
  `es_trabajo` tinyint,
  `tiempo_maximo_incidencia` int,
  `tarifa_hora_normal_id` int
) DEFAULT CHARSET=utf8mb4;
CREATE TABLE `usuarios` (
  `id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `codigo_usuario` varchar(255),
  `numero_usuario` int,
  `nombre` varchar(255) NOT NULL,
  `primer_apellido` varchar(255),
  `segundo_apellido` varchar(255),
  `bloqueado` tinyint,
  `fecha_alta` datetime,
  `fecha_baja` datetime,
  `nivel_acceso_terminal` varchar(255),
  `domain` varchar(255),
  `login` varchar(255),
  `contrasena` varchar(255),
  `created_at` datetime,
  `updated_at` datetime,
  `deleted_at` datetime,
  `sincronizado_en_dispositivos` int,
  `tipo_usuario` int,
  `comentario` varchar(255),
  `deleted_codigo_usuario` varchar(255),
  `deleted_numero_usuario` int
) DEFAULT CHARSET=utf8mb4;
CREATE TABLE `dispositivos` (
  `id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `zona_id` int NOT NULL,
  `dispositivo_tipo_id` int NOT NULL,
  `codigo` varchar(255),
  `nombre` varchar(255) NOT NULL,
  `descripcion` varchar(255),
  `modo` varchar(255),
  `ip` varchar(255),
  `puerto` varchar(255),
  `exterior` tinyint,
  `tipo_acceso` varchar(255),
  `deshabilitado` tinyint,
  `deleted_at` datetime
) DEFAULT CHARSET=utf8mb4;
