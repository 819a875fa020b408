/*
 * Describes one JSON store operation: entity and model names with their serialized data, the
 * operation type, the selected columns, the filter columns, and flags that steer mapping and
 * conversion.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Common.Services;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Models
{
    public class JsonStore : IJsonStore
    {
        public string EntityType { get; set; }
        public string EntityData { get; set; }

        public string ModelType { get; set; }

        public string ModelData { get; set; }

        public string ProcessProvider { get; set; }
        public bool ProcessPropertyTransformation { get; set; }


        public DBOperationType OperationType { get; set; }        
        
        public string[] Columns{ get; set; }

        /// <summary>
        /// Starts empty, so an operation without filters has an empty collection rather than null.
        /// </summary>
        public ICollection<FilterColumn> Filter { get; set; } = new List<FilterColumn>();
        /// <summary>
        /// By default the model data is used and properties are copied; Columns, by contrast, stays
        /// null unless set.
        /// </summary>
        public bool UseModelData { get ; set ; } = true;
        public MappingType MappingType { get; set; } = MappingType.CopyProperties;
        public bool UseJsonStoreConverter { get; set; }

    }
}
