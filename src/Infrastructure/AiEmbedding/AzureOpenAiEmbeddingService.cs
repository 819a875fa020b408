/*
 * Wraps the Azure OpenAI SDK behind IEmbeddingService, turning one text or a list of texts into
 * float vectors from the deployment named in configuration. The constructor builds one client from
 * the endpoint and key. Each call gets an embedding client for that deployment and converts the
 * SDK result to plain float arrays. Azure request failures are rewrapped as
 * InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Azure;
using Azure.AI.OpenAI;
using Microsoft.Extensions.Configuration;
using OpenAI.Embeddings;

namespace FenlaLin.Infrastructure.AiEmbedding;

#nullable enable

public class AzureOpenAiEmbeddingService : IEmbeddingService
{
    private readonly AzureOpenAIClient _client;
    private readonly string _deploymentName;

    public AzureOpenAiEmbeddingService(IConfiguration configuration)
    {
        var endpoint = configuration["AzureOpenAI:Endpoint"];
        var key = configuration["AzureOpenAI:Key"];
        // Endpoint and key have no fallback value; only the deployment name gets a default.
        _deploymentName = configuration["AzureOpenAI:EmbeddingDeploymentName"] ?? "text-embedding-ada-002";

        _client = new AzureOpenAIClient(new Uri(endpoint), new AzureKeyCredential(key));
    }

    public async Task<float[]> GenerateEmbeddingAsync(string text)
    {
        try
        {
            var embeddingClient = _client.GetEmbeddingClient(_deploymentName);
            var response = await embeddingClient.GenerateEmbeddingAsync(text);

            return response.Value.ToFloats().ToArray();
        }
        catch (RequestFailedException ex)
        {
            throw new InvalidOperationException($"Azure OpenAI request failed: {ex.Message}", ex);
        }
    }

    public async Task<float[][]> GenerateEmbeddingsAsync(IEnumerable<string> texts)
    {
        // The input is materialised once, so Any and the request do not enumerate the caller's
        // sequence twice.
        var textList = texts.ToList();
        if (!textList.Any())
            return Array.Empty<float[]>();

        try
        {
            var embeddingClient = _client.GetEmbeddingClient(_deploymentName);
            var response = await embeddingClient.GenerateEmbeddingsAsync(textList);

            // Produces one float array per embedding in the response.
            return response.Value.Select(embedding => embedding.ToFloats().ToArray()).ToArray();
        }
        catch (RequestFailedException ex)
        {
            throw new InvalidOperationException($"Azure OpenAI batch request failed: {ex.Message}", ex);
        }
    }
}
