/*
 * Turns raw device events into grid rows using database lookups. Each lookup opens its own
 * enhorawebEntities context and disposes it before returning. updateGridList appends one row per
 * event to a list that lives as long as the object and returns that same list each time. It also
 * records the text that GetLastTTS hands back afterward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Timers;
using Timer = System.Timers.Timer;

namespace eHRT
{
    class ModelClass
    {
        private List<RTGrid> rtGrid = new List<RTGrid>();
        private string lastTTS = null;

        public usuario getUserByNumber(int number)
        {
            using (var db = new enhorawebEntities())
            {
                var result = db.usuarios.Where(u => u.numero_usuario == number);
                // Any and then First issue two queries; the result is null when nothing matches
                // and the first match when several rows share the number.
                return result.Any() ? result.First() : null;
            }
        }

        public incidencia getWorkcodeByNumber(int number)
        {
            using (var db = new enhorawebEntities())
            {
                var result = db.incidencias.Where(w => w.numero_entrada == number);
                return result.Any() ? result.First() : null;
            }
        }

        public dispositivo[] getAllDevices()
        {
            using (var db = new enhorawebEntities())
            {
                var result =
                    db.dispositivos.Where(d => d.deshabilitado == 0)
                        .Where(d => d.deleted_at == null);
                // Returns null, not an empty array, when no device is enabled and undeleted.
                return result.Any() ? result.ToArray() : null;
            }
        }

        public List<RTGrid> updateGridList(int user, int workcode, DateTime time, string device)
        {
            RTGrid rtItem = new RTGrid();
            var u = getUserByNumber(user);
            var w = getWorkcodeByNumber(workcode);
            // Error row: Time is the current time, not the event time, Message and Workcode stay
            // unset, and lastTTS is cleared so nothing is spoken.
            if (u == null || w == null)
            {
                rtItem.Name = "Error Usuario o Incidencia";
                rtItem.Time = DateTime.Now;
                lastTTS = null;
            }
            else
            {
                // The name and surnames are joined with spaces, e.g. "Ana Ruiz Gil"; the bytes are
                // re-read as UTF-8 to repair text stored with the wrong encoding.
                rtItem.Name = System.Text.Encoding.UTF8.GetString(Encoding.GetEncoding("iso-8859-1").GetBytes(u.nombre + " " + u.primer_apellido + " " + u.segundo_apellido));
                // A null comentario becomes "", so lastTTS is then an empty string, not null.
                rtItem.Message = Encoding.UTF8.GetString(Encoding.GetEncoding("iso-8859-1").GetBytes(u.comentario ?? ""));
                rtItem.Workcode = w.nombre;
                rtItem.Time = time;
                lastTTS = rtItem.Message;
            }
            rtItem.Device = device;
            // The list is never trimmed and grows by one row per call.
            rtGrid.Add(rtItem);
            return rtGrid;
        }

        public string GetLastTTS()
        {
            return lastTTS;
        }
    }
}
