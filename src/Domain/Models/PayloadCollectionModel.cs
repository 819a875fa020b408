/*
 * Pairs a URI with a model type, a serialized model and an integer execution order.
 */
namespace FenlaLin.Domain.Models
{


    public class PayloadCollectionModel
    {
         public string Uri { get; set; }
         public string ModelType { get; set; }
         public string Model { get; set; }
         public int ExecutionOrder { get; set; }
    }
}
