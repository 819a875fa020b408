// Namespaces the Domain files use without importing them, and one alias for each name that two
// namespaces define (each alias points at the fullest definition).
global using NpgsqlTypes;
global using FenlaLin.Domain.Attributes;
global using FenlaLin.Domain.Enums;
global using FenlaLin.Domain.Interfaces;
global using FenlaLin.Domain.Entities.Base;
global using FenlaLin.Domain.Entities.CategoryManagement;
global using FenlaLin.Domain.Entities.CategoryManagement.Interface;
global using FenlaLin.Domain.Entities.EmployeeManagement;
global using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
global using FenlaLin.Domain.Entities.StateManagement;
global using FenlaLin.Domain.Entities.StateManagement.Interface;
global using FenlaLin.Domain.Entities.UserManagement;
global using FenlaLin.Domain.Entities.UserManagement.Interface;
global using FenlaLin.Domain.Entities.BucketManager;
global using FenlaLin.Domain.Entities.BucketManager.Interface;

// Names that two or more namespaces define.
global using ITime = FenlaLin.Domain.Interfaces.ITime;
global using ITimeDuration = FenlaLin.Domain.Interfaces.ITimeDuration;
global using IScaleProfile = FenlaLin.Domain.Interfaces.IScaleProfile;
global using INavigationAccessPathRelation = FenlaLin.Domain.Contracts.INavigationAccessPathRelation;
global using INavigationAccessPath = FenlaLin.Domain.Contracts.INavigationAccessPath;
global using IMerchandise = FenlaLin.Domain.Entities.SaleManagement.Interface.IMerchandise;
global using ICatalogue = FenlaLin.Domain.Entities.CatalogueManagement.Interface.ICatalogue;
global using IStock = FenlaLin.Domain.Entities.StockManagement.Interface.IStock;
global using IUnitOfMeasurement = FenlaLin.Domain.Entities.CategoryManagement.Interface.IUnitOfMeasurement;
global using IModel = FenlaLin.Domain.Entities.CategoryManagement.Interface.IModel;
global using IAuthority = FenlaLin.Domain.Entities.AccreditationManagement.Interface.IAuthority;
global using ISpatialEntity = FenlaLin.Domain.Entities.CategoryManagement.ISpatialEntity;
global using IActivity = FenlaLin.Domain.Entities.StateManagement.Interface.IActivity;
global using IPackagingUnit = FenlaLin.Domain.Contracts.IPackagingUnit;
global using IBranchScoped = FenlaLin.Domain.Contracts.IBranchScoped;
global using IBusinessScoped = FenlaLin.Domain.Contracts.IBusinessScoped;
global using ICompanyScoped = FenlaLin.Domain.Contracts.ICompanyScoped;
global using IMerchandisePrice = FenlaLin.Domain.Contracts.IMerchandisePrice;
global using IMerchandisePromotion = FenlaLin.Domain.Contracts.IMerchandisePromotion;
global using ISpecValue = FenlaLin.Domain.Contracts.New.ISpecValue;
global using ISpecificationDefinition = FenlaLin.Domain.Contracts.New.ISpecificationDefinition;
global using SpecOwnerType = FenlaLin.Domain.Contracts.SpecOwnerType;
global using SpecScopeType = FenlaLin.Domain.Contracts.SpecScopeType;
global using PromptType = FenlaLin.Domain.Entities.Ai.PromptType;
global using PromptOutputType = FenlaLin.Domain.Entities.Ai.PromptOutputType;
global using AiPrompt = FenlaLin.Domain.Entities.Ai.AiPrompt;
