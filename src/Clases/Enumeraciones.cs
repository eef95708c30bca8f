/*
 * Holds the enumerations shared across the program. AccionSql records which database operation an
 * entity object such as Cita or ColaTrabajo has been prepared for, and their SalvarDatos switches
 * on it to pick the stored function to call. DialogBoxes names the dialog outcomes, and Tarea
 * names call tasks with fixed numbers.
 */
namespace TeleMarketing.Clases
{
	/// <summary>
	/// Coleccion de enumeraciones utilizadas en toda la aplicacion
	/// </summary>
	public sealed class Enumeraciones
	{
        /// <summary>
        /// Enumeraciones de sql usadas en las clases que encapsulan los objetos
        /// de acceso a base de datos
        /// </summary>
        public enum AccionSql
        {
            /// <summary>
            /// NADA is the first member, so it is 0 and the default value of an unset AccionSql
            /// field; SalvarDatos in Cita and ColaTrabajo throws when the action is still NADA.
            /// </summary>
            NADA,
            /// <summary>
            /// Cita builds a command for INSERT, UPDATE and DELETE, while ColaTrabajo only inserts
            /// and throws on the other two.
            /// </summary>
            INSERT,
            UPDATE,
            DELETE
        };

        /// <summary>
        /// No values are given, so members count up from 0 in order (CancelarAccion = 0,
        /// Concertar_Cita = 1); inserting or reordering a member renumbers every member after it.
        /// </summary>
        public enum DialogBoxes
        {
            CancelarAccion,
            Concertar_Cita,
            Postergar_Cola_de_Trabajo,
            Trabajo_Realizado_en_Otro_Taller,
            Insatisfaccion_Rotunda,
            Llamada_con_Especialista_Cliente_Insatisfecho,
            Postergar_Cola_de_TrabajoCliente_Insatisfecho,
            Concertar_Cita_Cliente_Insatisfecho,
            Postergar_Cola_de_Trabajo_Cliente_Sin_Presupuesto,
            Llamada_con_Especialista_Cliente_Sin_Presupuesto,
            Cliente_Sin_Presupuesto,
            Postergar_Cola_de_Trabajo_Cliente_Sin_Tiempo,
            Concertar_Cita_Cliente_Sin_Tiempo,
            Cliente_Ya_NO_es_Duenio_del_Vehiculo,
            Llamar_Otro_Numero,
            Sin_Informacion,
            Llamar_en_Otro_Horario,
            Numero_Equivocado,
            Cliente_No_Contesta,
            Insatisfaccion_Rotunda_Llamada_Seguimiento,
            Concertar_Cita_por_Reclamo_Llamada_Seguimiento,
            Excelente_Trabajo_Llamada_Seguimiento,
            Llamada_con_Especialista_Llamada_Seguimiento,
            Otra_Taller_Realizo_Trabajo_Llamada_Seguimiento,
            Llamar_Otro_Horario_Llamada_Seguimiento,
            Otra_Objeciones,
            Cliente_Dijo_Yo_Llegare,
            No_Contestaron,
            Ya_tenia_Cita,
            Terminar_Cuestionario_Con_Efectividad,
            Terminar_Cuestionario_Sin_Efectividad,
            Mostrar_Plataforma,
            Mostrar_Siguiente_Pantalla,
            Confirmado_Exitosamente
        };

        /// <summary>
        /// Tarea numbers start at 1, so default(Tarea), which is 0, matches no named member.
        /// </summary>
        public enum Tarea
        {
            ConcertarCita = 1,
            Objecion = 2,
            LlamarOtroNumero = 3,
            LlamarOtroHorario = 4
        }
	}
}
