/*
 * Subcategory input that adds a property type and a nullable PromptId to the shared base.
 */
using NpgsqlTypes;
using System;
using FenlaLin.Domain.Entities.BucketManager.Enum;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    // For API inputs (POST/PUT)
    public class SubcategoryModel : SubcategoryBase, IEmbeddableModel
    {
        public PropertyTypeEnum PropertyType { get; set; }

        /// <summary>
        /// Declared with new, so any inherited PromptId is hidden and reads through a base-typed
        /// reference do not see this value.
        /// </summary>
        public new Guid? PromptId { get; set; }
    }
}
