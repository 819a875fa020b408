using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MassTransit;
using Pgvector;
using Quartz;
using FenlaLin.Business.DataAccess;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Services;
using FenlaLin.Component.Jobs;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager.Enum;

namespace FenlaLin.Infrastructure.AiEmbedding.Jobs;

/// <summary>
/// A job responsible for generating and updating embeddings for entities requiring embeddings.
/// </summary>
public class EmbeddingJob : BaseJob<EmbeddingJobModel>
{
    /// <summary>
    /// Only the factory is held, because the job outlives any single scope; scoped services are
    /// resolved per execution.
    /// </summary>
    private IServiceScopeFactory _scopeFactory;
    
    /// <summary>
    /// Initializes an instance of the EmbeddingJob class.
    /// </summary>
    public EmbeddingJob(ILogger<BaseJob<EmbeddingJobModel>> logger, IServiceScopeFactory scopeFactory) : base(logger)
    {
        this._scopeFactory = scopeFactory;
    }

    /// <inheritdoc />
    protected override async Task ExecuteCore(IJobExecutionContext context, EmbeddingJobModel jobData)
    {
        using IServiceScope scope = _scopeFactory.CreateScope();
        
        
        // The embedding request payload is sent unchanged to whichever consumer serves
        // IRequestClient<EmbeddingModel>.
        var model = jobData.Model;

        var requestClient = scope.ServiceProvider.GetService<IRequestClient<EmbeddingModel>>()!;
        // Waits up to 120 seconds for the reply; a timeout throws out of the job, so nothing is
        // saved.
        var response = await requestClient.GetResponse<EmbeddingResponse>(model, timeout: RequestTimeout.After(s: 120));

        // A failed response ends the run after a warning without touching the record, so the old
        // embedding and timestamp stay in place.
        if (!response.Message.IsSuccessfullyCompleted)
        {
            Logger.LogWarning("EmbeddingJob: Embedding generation failed.");
            return;
        }

        // Convert string vector back to Vector type
        var embeddingString = response.Message.Embedding;
        // The vector arrives as a serialized string and is turned back into floats before being
        // wrapped as a pgvector Vector.
        var floatArray = embeddingString.Deserialize<float[]>();
        var vector = new Vector(floatArray);
        var embeddingCreatedAt = response.Message.EmbeddingCreatedAt;

        IRepository repository = scope.ServiceProvider.GetService<IRepository>()!;
        // The record is located by a single equality-style filter on its primary key, using the
        // key name, type and value carried in the job data.
        var predicate = IFilterBuilder.GetPredicate(new List<FilterColumn>()
        {
            new FilterColumn()
            {
                // The entity type is resolved from its name with Type.GetType, so the name must be
                // assembly-qualified unless the type is in a loaded core assembly.
                Name = jobData.PkName,
                Type = jobData.PkType,
                Value =  jobData.PkValue
            }!
        }, Type.GetType(jobData.EntityType)!);
        // The record is loaded for update, which is why the later Update call can persist the
        // changed embedding.
        var data = repository.FindBy(predicate!, false);

        // Only entities that implement IEmbeddable get the new vector; other entities are still
        // passed to Update unchanged.
        if (data is IEmbeddable embeddable)
        {
            // Set Vector for pgvector support
            embeddable.Embedding = vector;
            // The stored timestamp comes from the response, not the time of saving, and may be
            // null.
            embeddable.EmbeddingCreatedAt = embeddingCreatedAt;
        }

        repository.Update(data!);
        // Vector and timestamp are written in one save.
        await repository.SaveChangesAsync();
    }
}

/// <summary>
/// Represents the response received after the embedding generation process.
/// </summary>
public class EmbeddingResponse : MessageStatus
{
    /// <summary>
    /// Represents the unique identifier of the entity being linked during the embedding process.
    /// </summary>
    public long LinkingKeyId { get; set; }

    /// <summary>
    /// Represents the embedding data generated for an item, such as a question, typically stored as a serialized vector.
    /// </summary>
    public string Embedding { get; set; }

    /// <summary>
    /// Represents the timestamp indicating when the embedding was created for the associated data.
    /// </summary>
    /// <remarks>
    /// This property is nullable, signifying that its value may be <c>null</c> if the embedding
    /// creation timestamp has not been recorded.
    /// </remarks>
    public DateTime? EmbeddingCreatedAt { get; set; }
}

/// <summary>
/// Represents the data model for embedded job processing, extending the <see cref="JsonQuery"/> class.
/// </summary>
public class EmbeddingJobModel : JsonQuery
{

    /// <summary>
    /// Payload forwarded as the request message; the key fields in the base class locate the record
    /// to update.
    /// </summary>
    public EmbeddingModel Model { get; set; }
}

/// <summary>
/// Represents the data structure for embedding operations, including metadata for identification, configuration, and processing.
/// </summary>
public class EmbeddingModel
{
    /// <summary>
    /// Represents the unique identifier linking a specific entity, typically used in database operations as a reference key.
    /// </summary>
    public long? LinkingKeyId { get; set; }

    /// <summary>
    /// Represents the name of the entity or context
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Represents the type or format of the property being processed or managed within the operation.
    /// </summary>
    public PropertyTypeEnum Property { get; set; }

    /// <summary>
    /// Represents the title of an item, typically a question, to be used for embedding purposes.
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// Represents the unique identifier of an AI prompt. Used as a reference in operations requiring interaction with AI prompts.
    /// </summary>
    public Guid? PromptId { get; set; }

    /// <summary>
    /// The name of the AI prompt configuration to use.
    /// </summary>
    public string PromptName { get; set; }

    /// <summary>
    /// Represents the name or identifier of the AI provider used for managing or interacting with AI models or services.
    /// </summary>
    public string AiProvider { get; set; }

    /// <summary>
    /// Specifies the embedding model to be used for generating vector representations of data.
    /// </summary>
    public string AiEmbeddingModel { get; set; }
}
