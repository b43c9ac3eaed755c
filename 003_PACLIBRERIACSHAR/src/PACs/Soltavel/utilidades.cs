/*
 * Converts the fault contracts of the four service proxy namespaces into shared error types, and
 * declares a simple attribute. Each namespace has its own FallaServicio, FallaSesion and
 * FallaValidacion classes with the same fields, so FaultConverter has one overload per namespace.
 * Overload resolution then picks the right one from the static type of ex.Detail in each catch
 * block.
 */
using System;

namespace Common
{
    /// <summary>
    /// Accepts a string argument and discards it; the attribute holds no data.
    /// </summary>
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }

    internal static class FaultConverter
    {
        /// <summary>
        /// Copies RFC, Numero, Descripcion and Evento field for field into ErrorDetail. Callers in
        /// clsCfdSoltavel read only Description.
        /// </summary>
        public static ErrorDetail ToServiceError(LibPAC.srvSeguridad.FallaServicio u)
        {
            return new ErrorDetail {RFC = u.RFC, Number = u.Numero, Description = u.Descripcion, EventID = u.Evento};
        }

        public static ErrorDetail ToServiceError(LibPAC.srvTimbrado.FallaServicio u)
        {
            return new ErrorDetail {RFC = u.RFC, Number = u.Numero, Description = u.Descripcion, EventID = u.Evento};
        }

        public static ErrorDetail ToServiceError(LibPAC.srvCancela.FallaServicio u)
        {
            return new ErrorDetail {RFC = u.RFC, Number = u.Numero, Description = u.Descripcion, EventID = u.Evento};
        }

        public static ErrorDetail ToServiceError(LibPAC.srvClientes.FallaServicio u)
        {
            return new ErrorDetail {RFC = u.RFC, Number = u.Numero, Description = u.Descripcion, EventID = u.Evento};
        }

        /// <summary>
        /// Session faults carry a status in place of a number and an event id.
        /// </summary>
        public static StatusInfo ToSessionError(LibPAC.srvSeguridad.FallaSesion u)
        {
            return new StatusInfo {RFC = u.RFC, Status = u.Estatus, Description = u.Descripcion};
        }

        public static StatusInfo ToSessionError(LibPAC.srvTimbrado.FallaSesion u)
        {
            return new StatusInfo {RFC = u.RFC, Status = u.Estatus, Description = u.Descripcion};
        }

        public static StatusInfo ToSessionError(LibPAC.srvCancela.FallaSesion u)
        {
            return new StatusInfo {RFC = u.RFC, Status = u.Estatus, Description = u.Descripcion};
        }

        public static StatusInfo ToSessionError(LibPAC.srvClientes.FallaSesion u)
        {
            return new StatusInfo {RFC = u.RFC, Status = u.Estatus, Description = u.Descripcion};
        }

        /// <summary>
        /// Validation faults also carry the offending node, the antecedent and a suggestion. There
        /// is no srvSeguridad overload, which matches the catches in CreaToken.
        /// </summary>
        public static ValidationNotice ToValidationError(LibPAC.srvTimbrado.FallaValidacion u)
        {
            return new ValidationNotice {RFC = u.RFC, Number = u.Numero, Description = u.Descripcion, Node = u.Nodo, Antecedent = u.Antecedente, Suggestion = u.Sugerencia, EventID = u.Evento};
        }

        public static ValidationNotice ToValidationError(LibPAC.srvCancela.FallaValidacion u)
        {
            return new ValidationNotice {RFC = u.RFC, Number = u.Numero, Description = u.Descripcion, Node = u.Nodo, Antecedent = u.Antecedente, Suggestion = u.Sugerencia, EventID = u.Evento};
        }

        public static ValidationNotice ToValidationError(LibPAC.srvClientes.FallaValidacion u)
        {
            return new ValidationNotice {RFC = u.RFC, Number = u.Numero, Description = u.Descripcion, Node = u.Nodo, Antecedent = u.Antecedente, Suggestion = u.Sugerencia, EventID = u.Evento};
        }
    }
}
