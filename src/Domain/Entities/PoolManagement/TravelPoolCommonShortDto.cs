using System.Linq;


using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace FenlaLin.Domain.Entities.PoolManagement
{
    /// <summary>
    /// <para>Data transfer object (DTO) is a design pattern that is used to transfer data between software applications or subsystems.</para> 
    /// <para>Transfer object is often used in conjunction with data access objects to retrieve data from a database.</para> 
    /// </summary>
    /// <seealso cref="https://en.wikipedia.org/wiki/Data_transfer_object"/>
    public class TravelPoolCommonShortDto : TravelPoolCommonBase
    {
    }
}
