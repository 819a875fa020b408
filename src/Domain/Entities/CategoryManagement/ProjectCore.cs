/*
 * Holds a project's paths, target settings and on/off switches as an entity derived from
 * MainSubCategoryBaseEntity<string>, with a fixed EntityKey of 300000; it has no behaviour beyond
 * property initializers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;

using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class ProjectCore : MainSubCategoryBaseEntity<string>
    {
        public override int EntityKey => 300000;

        public string ProjectVersion { get; set; } = "1.0.0";
        
        public string? ProjectDescription { get; set; }
        
        public ProjectType ProjectType { get; set; }
        
        /// <summary>
        /// Declared non-nullable but initialized with null!, so ProjectPath and OutputPath are null
        /// on a new instance until assigned, and code that reads them first gets null despite the
        /// type.
        /// </summary>
        public string ProjectPath { get; set; } = null!;
        
        public string OutputPath { get; set; } = null!;
        
        public string Namespace { get; set; } = string.Empty;
        
        public string TargetFramework { get; set; } = "net8.0";
        
        public string? EntityFrameworkVersion { get; set; }
        
        public string? ConnectionString { get; set; }
        
        public string? CodeGenerationTemplate { get; set; }
        
        public string? CustomCodeTemplatesPath { get; set; }
        
        /// <summary>
        /// These switches are nullable: the initializer sets a starting value, but a later
        /// assignment of null leaves a third state that readers must handle.
        /// </summary>
        public bool? UseFluentValidation { get; set; } = true;
        public bool? UseAutoMapper { get; set; } = true;
        public bool? UseSwagger { get; set; } = true;
        
        public string DatabaseProvider { get; set; } = "SqlServer";
        
        public bool? GenerateControllers { get; set; } = true;
        public bool? GenerateDbContext { get; set; } = true;
        public bool? GenerateServices { get; set; } = true;
        public bool? GenerateRepositories { get; set; } = true;
        public bool? GenerateValidators { get; set; } = true;
        /// <summary>
        /// Unlike the other Generate switches, tests and documentation start switched off.
        /// </summary>
        public bool? GenerateTests { get; set; } = false;
        public bool? GenerateDocumentation { get; set; } = false;
        
        public string? CreatedBy { get; set; }
        
        public string? ModifiedBy { get; set; }
        
        public string? Notes { get; set; }
    }
}
