/*
 * Adds a typed, overridable Model property to the payload box, alongside the string ModelData it
 * inherits.
 */
using FenlaLin.Domain.Entities.JobManagement;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Models
{


    public class PayloadBoxModel<T> : PayloadBoxModel
    {
        public virtual T Model { get; set; }
    }
}
