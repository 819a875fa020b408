/*
 * Extends the shared bucket-detail base with a storage configuration string and an optional
 * uploaded file.
 */
using Microsoft.AspNetCore.Http;

namespace FenlaLin.Domain.Entities.BucketManager
{
    public class BucketDetailCommonModel : BucketDetailCommonBase
    {
        public string? StorageConfig { get; set; }

		public IFormFile? File { get; set; }
	}
}
