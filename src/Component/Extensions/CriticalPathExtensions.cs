using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Component.Extensions
{
    public static class CriticalPathExtensions
    {
        /// <summary>
        /// Copies the critical-path values (dates, offsets, durations, schedule fields) of a tree
        /// node onto the saga node; ids, names and links are left alone.
        /// </summary>
        public static void SetCriticalPath(this SagaNode node, CriticalPath criticalPath)
        {
            foreach (var property in typeof(CriticalPath).GetProperties().Where(p => p.CanWrite))
            {
                property.SetValue(node, property.GetValue(criticalPath));
            }
        }
    }
}
