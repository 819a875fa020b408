/*
 * Category shape that adds a property type and an optional prompt identifier to the shared base
 * fields.
 */
#nullable enable

using System;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager.Enum;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class CategoryModel : CategoryBase, IEmbeddableModel
    {
        public PropertyTypeEnum PropertyType { get; set; }
        public Guid? PromptId { get; set; }

        public CategoryModel() { }
    }
}
