/*
 * Composable filters and an ordering over user dial rows; each returns a new query, so nothing
 * runs until the result is enumerated.
 */
using System;
using System.Linq;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public static class UserDialCategoryTextQueryExtensions
    {
        public static IQueryable<UserDialCategory> ForUser(this IQueryable<UserDialCategory> q, Guid userId)
            => q.Where(x => x.UserId == userId);

        /// <summary>
        /// Both bounds are inclusive and a null bound is open: with Start 09:00 and End 17:00, a
        /// time of exactly 17:00 matches.
        /// </summary>
        public static IQueryable<UserDialCategory> ActiveAt(this IQueryable<UserDialCategory> q, DateTimeOffset at)
            => q.Where(x =>
                (x.Start == null || x.Start <= at) &&
                (x.End == null || at <= x.End));

        /// <summary>
        /// Sorting a bool descending puts pinned rows first; ties go to DisplayOrder ascending,
        /// then newest first, using CreatedOn when ModifiedOn is null.
        /// </summary>
        public static IQueryable<UserDialCategory> OrderForDial(this IQueryable<UserDialCategory> q)
            => q.OrderByDescending(x => x.Pinned)
                .ThenBy(x => x.DisplayOrder)
                .ThenByDescending(x => x.ModifiedOn ?? x.CreatedOn);

        public static IQueryable<UserDialCategory> CategoriesOnly(this IQueryable<UserDialCategory> q)
            => q.Where(x => x.CategoryId != null);

        public static IQueryable<UserDialCategory> SubcategoriesOnly(this IQueryable<UserDialCategory> q)
            => q.Where(x => x.SubcategoryId != null);
    }
}
