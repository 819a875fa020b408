/*
 * Adds to ModelInheritanceCoreBase an exclusion flag, false by default, and a nullable string for
 * generated inheritance code; the parameterless constructor does nothing beyond calling the base
 * constructor.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using FenlaLin.Domain.Entities.CodeGeneration;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// ModelInheritanceCoreCodeGenerationModel
    /// Model for code generation purposes that extends ModelInheritanceCoreBase
    /// </summary>
    public class ModelInheritanceCoreCodeGenerationModel : ModelInheritanceCoreBase
    {
        public bool IsExcluded { get; set; }
        /// <summary>
        /// Nothing in this class assigns it, so it stays null until something outside sets it.
        /// </summary>
        public string? GeneratedInheritanceCode { get; set; }

        // Constructors
        public ModelInheritanceCoreCodeGenerationModel():base(){
        }
    }
}
