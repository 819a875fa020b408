/*
 * Serves template lookups and edits from one in-memory list seeded with example templates,
 * wrapping each result in a completed task so callers can use it like any async repository. Saves
 * replace any template with the same Id, so Id acts as the key. Filtered results are lazy
 * sequences over the live list, evaluated only when enumerated. Cancellation tokens are accepted
 * but never observed.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace FenlaLin.Api.Services.CodeGeneration.New
{
    /// <summary>
    /// Simple in-memory implementation of ITemplateRepository for testing
    /// </summary>
    public class InMemoryTemplateRepository : ITemplateRepository
    {
        /// <summary>
        /// Per-instance state seeded with five example templates; list order decides which match
        /// the FirstOrDefault lookups return.
        /// </summary>
        private readonly List<ITemplate> _templates = new()
        {
            ProfessionalTemplateExamples.GroupEntityTemplate,
            ProfessionalTemplateExamples.EntityTemplate,
            ProfessionalTemplateExamples.RepositoryTemplate,
            ProfessionalTemplateExamples.EntityDtoTemplate,
            ProfessionalTemplateExamples.EntityModelTemplate
        };

        public Task<ITemplate> GetByIdAsync(string id, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(_templates.FirstOrDefault(t => t.Id == id));
        }

        public Task<ITemplate> GetByNameAsync(string name, string version = null, CancellationToken cancellationToken = default)
        {
            var query = _templates.AsEnumerable();
            
            // Names and versions match by case-sensitive string equality; with no version, the
            // first template with that name in list order wins, whatever its version.
            if (version != null)
            {
                query = query.Where(t => t.Name == name && t.Version == version);
            }
            else
            {
                query = query.Where(t => t.Name == name);
            }

            return Task.FromResult(query.FirstOrDefault());
        }

        public Task<IEnumerable<ITemplate>> GetByTypeAsync(TemplateType type, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(_templates.Where(t => t.Metadata.Type == type));
        }

        public Task<IEnumerable<ITemplate>> GetByCategoryAsync(string category, CancellationToken cancellationToken = default)
        {
            // Category matching ignores case, unlike the name lookups.
            return Task.FromResult(_templates.Where(t => t.Metadata.Category.Equals(category, System.StringComparison.OrdinalIgnoreCase)));
        }

        public Task<IEnumerable<ITemplate>> SearchAsync(TemplateSearchCriteria criteria, CancellationToken cancellationToken = default)
        {
            var query = _templates.AsEnumerable();

            if (!string.IsNullOrWhiteSpace(criteria.Name))
            {
                query = query.Where(t => t.Name.Contains(criteria.Name, System.StringComparison.OrdinalIgnoreCase));
            }

            if (criteria.Type.HasValue)
            {
                query = query.Where(t => t.Metadata.Type == criteria.Type.Value);
            }

            // Paging applies after both filters: with Skip 2 and Take 2 over five matches, the
            // third and fourth are returned.
            return Task.FromResult(query.Skip(criteria.Skip).Take(criteria.Take));
        }

        public Task<string> SaveAsync(ITemplate template, CancellationToken cancellationToken = default)
        {
            // Removing and then appending moves a replaced template to the end, so saving a new B
            // into [A, B, C] gives [A, C, B] and can change which template name lookups return
            // first.
            var existing = _templates.FirstOrDefault(t => t.Id == template.Id);
            if (existing != null)
            {
                _templates.Remove(existing);
            }
            
            _templates.Add(template);
            return Task.FromResult(template.Id);
        }

        public Task<bool> DeleteAsync(string id, CancellationToken cancellationToken = default)
        {
            var template = _templates.FirstOrDefault(t => t.Id == id);
            if (template != null)
            {
                _templates.Remove(template);
                return Task.FromResult(true);
            }
            return Task.FromResult(false);
        }

        public Task<IEnumerable<string>> GetVersionsAsync(string name, CancellationToken cancellationToken = default)
        {
            // Distinct uses default string equality, so versions that differ only in case are
            // listed separately.
            return Task.FromResult(_templates.Where(t => t.Name == name).Select(t => t.Version).Distinct());
        }
    }
}
