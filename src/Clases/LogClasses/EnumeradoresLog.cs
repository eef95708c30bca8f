/*
 * Integer codes for log events and for whether an entry marks a start or an end, sent as ints to
 * the log function; Ninguno (-1) means unset.
 */
namespace TeleMarketing.Clases.LogClasses
{
    public class EnumeradoresLog
    {
        public enum LogEventos : int { 
            Ninguno=-1,
            Desconectado=0,
            Disponible=1,
            EsfuerzoContacto=2,
            PosLlamada=3,
            OtraTareas=4,
            HoraAlmuerzo = 5,
            EnReunion = 6,
            EnDescanso =7,
        }
        public enum LogTipoEvento : int { 
            Ninguno=-1,
            Inicio=1,
            Fin=2,
        }
    }
}
