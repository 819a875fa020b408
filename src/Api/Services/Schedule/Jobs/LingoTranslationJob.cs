/*
 * Quartz job that fills missing name and title lingo keys on one stored entity. Each run opens a
 * DI scope, resolves the lingo client, Google translation service, logger, MassTransit request
 * client and repository into fields, and disposes the scope at the end. From the job data it reads
 * the entity JSON, the entity type name and a project. It then loads the entity by Id and runs
 * FindLingoKey for the name and, when it differs, the title. The entity is updated and saved even
 * if no key was found. FindLingoKey detects the language, searches existing lingo entries,
 * translates, searches again, and as a last resort sends a new translation request and takes the
 * key from the reply.
 */
using MassTransit;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenlaLin.Api.Services.CloudStorage.Translation;
using FenlaLin.Api.Services.Clients;
using FenlaLin.Business.DataAccess;
using FenlaLin.Common.Constants;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.Models.BucketManager;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Google;
namespace FenlaLin.Api.Services.Schedule.Jobs {
    public class LingoTranslationJob : IJob {
        private IRepository repository;
        private IServiceScopeFactory _scopeFactory;
        private LingoClientService _lingoClient;
        private FenlaLin.Domain.Services.Google.ITranslationService _translationService;
        private ILogger<LingoTranslationJob> _logger;
        private IRequestClient<LingoTranslationCommon> _requestClient;
        private const string ClassName = nameof(LingoTranslationJob);
        private const string BaseLanguageCode = "en";
        private const string ConversionLanguageCode = "fr";
        /// <summary>
        /// Only the scope factory is injected. The other fields are set anew on each Execute and
        /// are valid only while that run's scope is alive.
        /// </summary>
        public LingoTranslationJob(IServiceScopeFactory scopeFactory) {
            _scopeFactory = scopeFactory;
        }
        public async Task Execute(IJobExecutionContext context) {
            var scope = _scopeFactory.CreateScope();
            try {
                // access services
                _lingoClient = scope.ServiceProvider.GetService<LingoClientService>();
                _translationService = scope.ServiceProvider.GetService<GoogleCloudTranslationService>();
                _logger = scope.ServiceProvider.GetService<ILogger<LingoTranslationJob>>();
                _requestClient = scope.ServiceProvider.GetService<IRequestClient<LingoTranslationCommon>>();
                repository = scope.ServiceProvider.GetService<IRepository>();

                _logger.LogTrace($"{ClassName} execution started.");
                // All three job data entries are required, and an empty or missing one throws
                // before any work.
                var mainEntityJson = context.JobDetail.JobDataMap.GetString("Entity").ThrowIfNullOrEmpty("Entity");
                var mainEntityType = context.JobDetail.JobDataMap.GetString("EntityType").ThrowIfNullOrEmpty("EntityType");
                var project = context.JobDetail.JobDataMap.GetString("Project").ThrowIfNullOrEmpty("Project");
                var obj = mainEntityJson.Deserialize<MainBaseEntityModel>(true);
                // Type.GetType resolves the stored type name. A name that cannot be resolved
                // yields null rather than throwing here.
                Type entityType = Type.GetType(mainEntityType.ThrowIfNullOrEmpty("type"));
                if (obj.Id == Guid.Empty) {
                    _logger.LogTrace($"LingoTranslationJob: The Id property is required");
                    return;
                }

                // Get main entity
                IMainBaseEntity mainEntity = GetEntity(obj.Id, entityType);
                if (mainEntity == null) {
                    _logger.LogInformation($"{ClassName}: The record is not found for id:{obj.Id} with entity type: {entityType}");
                    return;
                }
                // The existing-key check reads the job payload obj, not the loaded entity. A null
                // or zero key counts as missing.
                if((obj.NameLingoKey == null || obj.NameLingoKey == 0) && !string.IsNullOrEmpty(obj.Name)) {
                   var (isDone, lingoKey) = await FindLingoKey(project, obj.Name,obj, entityType);
                    if (isDone) {
                        // When name and title are equal, the title reuses the name's key. The
                        // title block below is then skipped because it requires Name != Title.
                        mainEntity.NameLingoKey = lingoKey==null?null:(long?) lingoKey;
                        if (mainEntity.Name == mainEntity.Title)
                            mainEntity.TitleLingoKey = lingoKey==null ? null : (long?) lingoKey;
                    }
                }
                // The title is looked up only when it differs from the name, has no key in the
                // payload and is not empty.
                if (mainEntity.Name != mainEntity.Title && (obj.TitleLingoKey == null || obj.TitleLingoKey == 0) && !string.IsNullOrEmpty(obj.Title)) {
                    var (isDone, lingoKey) = await FindLingoKey(project, obj.Title,obj, entityType);
                    if (isDone)
                        mainEntity.TitleLingoKey = lingoKey==null ? null : (long?) lingoKey;
                }
                // Reached on every path that did not return early, so the entity is saved even
                // when both keys stay unset.
                repository.Update(mainEntity);
                await repository.SaveChangesAsync();
                _logger.LogInformation($"{ClassName}: Lingo keys are updated for id:{mainEntity.Id} with entity type: {entityType}");
                _logger.LogTrace($"{ClassName}: execution completed.");

            } finally {
                if (scope != null) {
                    scope.Dispose();
                }
            }
        }
        /// <summary>
        /// Returns isDone true whenever it finishes; exceptions propagate to Execute. lingoKey
        /// stays null only when a new translation is sent and the reply is not marked successful.
        /// </summary>
        private async Task<(bool isDone,int? lingoKey)> FindLingoKey(string project,string inputText, MainBaseEntityModel obj,Type entityType) {
            var isDone = false;
            int? lingoKey = null;
            var detectedLanguages = await this._translationService.DetectLanguageAsync(project,inputText);
            // The detected language with the highest confidence is used for both lookup and
            // translation.
            var code = detectedLanguages.MaxBy(f => f.Confidence).LanguageCode;
            var data = await _lingoClient.FindLingoKeyAsync(project, inputText, code);
            if (data == null) {
                string newTranslation;
                // Base code must converted to conversion code first then convert back to Base as auto correct which is not correct.
                if (code == BaseLanguageCode) {
                    // For English input the text goes through TranslateTextAsync with (fr, en) and
                    // then with (en, fr). The second call is skipped if the first returns empty.
                    // Other languages get a single call with (en, code).
                    newTranslation = await this._translationService.TranslateTextAsync(project, inputText, ConversionLanguageCode, BaseLanguageCode);
                    if (!string.IsNullOrEmpty(newTranslation))
                        newTranslation = await this._translationService.TranslateTextAsync(project, newTranslation, BaseLanguageCode, ConversionLanguageCode);
                } else 
                    newTranslation = await this._translationService.TranslateTextAsync(project, inputText, BaseLanguageCode, code);


                // The second search uses the translated text and flags the search as one over
                // translations, still under the detected language code.
                data = await _lingoClient.FindLingoKeyAsync(project, newTranslation, code, searchInTranslation: true);
                if (data == null) {
                    // The model's Id is set inside CreateLingoTranslation, which lets the consent
                    // below reference it before the request is sent.
                    LingoTranslationCommon model = await CreateLingoTranslation(code);
                    // Translation fields
                    model.InputText = inputText;
                    model.TranslationText = newTranslation;

                    // Add relation to record
                    model.LingoTranslationConsents.Add(new LingoTranslationConsent() {
                        EntityConsentKey = obj.EntityKey,
                        LingoTranslationId = model.Id
                    });
                    // Waits for the consumer's reply. The key is used only when the reply reports
                    // IsSuccessfullyCompleted.
                    var r = await this._requestClient.GetResponse<FenlaLin.Component.Models.BucketManager.LingoTranslationConsumerResponse>(model);
                    if (r.Message.IsSuccessfullyCompleted)
                        lingoKey = r.Message.LingoKey;
                } else
                    lingoKey = data.LingoKey;
            } else
                lingoKey = data.LingoKey;
            isDone = true;
            return (isDone, lingoKey);
        }
        /// <summary>
        /// Gives the new translation a sequential GUID and the target language code. LingoIsoCodeId
        /// keeps its default when the language lookup returns nothing.
        /// </summary>
        private async Task<LingoTranslationCommon> CreateLingoTranslation(string targetLanguageCode) {
            var languageResponse = await this._lingoClient.GetLanguageCodeAsync(targetLanguageCode);
            var languageId = languageResponse?.Id;
            LingoTranslationCommon model = new LingoTranslationCommon() {
                Id = NewId.NextSequentialGuid(),
                LanguageCode = targetLanguageCode
            };
            if (languageId != null)
                model.LingoIsoCodeId = languageId.Value;
            return model;
        }
        /// <summary>
        /// Builds a single equality filter on Id, typed as Guid, and turns it into a predicate for
        /// the runtime entity type. track defaults to true, and Execute relies on that when it
        /// later updates and saves the returned entity.
        /// </summary>
        private IMainBaseEntity GetEntity(Guid value, Type entityType,bool track = true) {
            var filtersIn = new List<FenlaLin.Common.Services.FilterColumn>(1);
            filtersIn.Add(new FenlaLin.Common.Services.FilterColumn {
                Name = nameof(IMainBaseEntity.Id),
                Type = typeof(Guid).FullName,
                Value = value.ToString()
            });
            var filtersExpression = FenlaLin.Common.Services.IFilterBuilder.GetPredicate(filtersIn, entityType, startPredicateWithTrue: true);
            return (IMainBaseEntity)this.repository.FindBy(filtersExpression, track);
        }

    }
}
