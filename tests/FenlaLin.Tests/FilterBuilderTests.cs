/*
 * Checks how FilterColumn lists become LINQ predicates, how a column list becomes a projection,
 * how PredicateBuilder's own entry points and searches behave, how an OData filter value is read
 * from a request, and how the repository and raw SQL service run these against the database. The
 * expression tests run each predicate over three in-memory rows through IQueryable and compare the
 * comma-joined names of the matches. The database tests resolve services from a fresh scope of the
 * shared program fixture and tag their rows with a random marker, so rows left by other runs never
 * match.
 */
using System.Data;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using FenlaLin.Api.Extensions;
using FenlaLin.Business.DataAccess;
using FenlaLin.Business.Services.Interfaces;
using FenlaLin.Common.Enums;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Services;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Common;

namespace FenlaLin.Tests;

/// <summary>
/// The filter and select builders (a FilterColumn list becomes a predicate, a column list a projection) and the raw SQL
/// service's parameters, on which the query endpoints and the repository rest.
/// </summary>
[Collection("program")]
public class FilterBuilderTests(ProgramFixture program)
{
    /// <summary>
    /// Has a text, a number, a nullable number and a nullable Guid, so one row type exercises each
    /// kind of value conversion the builders perform.
    /// </summary>
    public class Row
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }
        public int? Rank { get; set; }
        public Guid? ParentId { get; set; }
    }

    /// <summary>
    /// Only cab has a ParentId (Guid.Empty) and bob has no Rank, so the nullable columns separate
    /// the rows; Ids differ on every run, which is why results are compared by Name.
    /// </summary>
    private static readonly Row[] Rows =
    [
        new() { Id = Guid.NewGuid(), Name = "ann", Count = 1, Rank = 1 },
        new() { Id = Guid.NewGuid(), Name = "bob", Count = 2 },
        new() { Id = Guid.NewGuid(), Name = "cab", Count = 3, Rank = 3, ParentId = Guid.Empty },
    ];

    /// <summary>
    /// Seeds the fold with true or false and returns the matching names, so each test states its
    /// expectation as a short string such as "bob,cab".
    /// </summary>
    private static string Match(bool startWithTrue, params FilterColumn[] columns) =>
        Names(IFilterBuilder.GetPredicate<Row>([.. columns], startWithTrue));

    /// <summary>
    /// Runs the predicate through AsQueryable so the expression tree itself is applied; names stay
    /// in array order (ann, bob, cab) and no match gives an empty string.
    /// </summary>
    private static string Names(Expression<Func<Row, bool>> predicate) =>
        string.Join(",", Rows.AsQueryable().Where(predicate).Select(r => r.Name));

    /// <summary>
    /// Worked rows: GreaterThanEqualTo on Count with "2" keeps bob (2) and cab (3); Rank is int?
    /// while the type says System.Int32, and bob's null Rank drops out of EqualTo "3".
    /// </summary>
    [Theory]
    [InlineData(RelationalOperator.EqualTo, "Name", "System.String", "bob", "bob")]
    [InlineData(RelationalOperator.NotEqualTo, "Name", "System.String", "bob", "ann,cab")]
    [InlineData(RelationalOperator.GreaterThanEqualTo, "Count", "System.Int32", "2", "bob,cab")]
    [InlineData(RelationalOperator.LessThanEqualTo, "Count", "System.Int32", "2", "ann,bob")]
    [InlineData(RelationalOperator.Contains, "Name", "System.String", "b", "bob,cab")]
    [InlineData(RelationalOperator.EqualTo, "Rank", "System.Int32", "3", "cab")]
    // An unset operator is Contains for text and EqualTo for anything else.
    [InlineData(RelationalOperator.None, "Name", "System.String", "a", "ann,cab")]
    [InlineData(RelationalOperator.None, "Count", "System.Int32", "3", "cab")]
    public void Each_operator_becomes_its_condition_with_the_value_converted_to_the_column_type(RelationalOperator op, string name, string type, string value, string expected)
    {
        Assert.Equal(expected, Match(true, new FilterColumn(name, value, type, op)));
    }

    [Fact]
    public void In_takes_a_json_list_and_the_strict_comparisons_and_Any_are_not_implemented()
    {
        // With the Json type the value is a JSON array deserialized into the type JsonType names,
        // here List<int>, so [1,3] keeps ann (Count 1) and cab (Count 3).
        Assert.Equal("ann,cab", Match(true, new FilterColumn("Count", "[1,3]", "Json", RelationalOperator.In)
        {
            JsonType = typeof(List<int>).AssemblyQualifiedName,
        }));
        // An Or onto a false seed leaves the In condition standing alone, so the list of names
        // gives the same two rows.
        Assert.Equal("ann,cab", Match(false, new FilterColumn("Name", "[\"ann\",\"cab\"]", "Json", RelationalOperator.In, LogicalOperator.Or)
        {
            JsonType = typeof(List<string>).AssemblyQualifiedName,
        }));
        foreach (var op in new[] { RelationalOperator.GreaterThan, RelationalOperator.LessThan, RelationalOperator.Any })
        {
            // The NotImplementedException arrives wrapped in TargetInvocationException, so the
            // builder reaches each condition through a reflective call; the test checks the inner
            // exception.
            var error = Assert.Throws<TargetInvocationException>(() => Match(true, new FilterColumn("Count", "1", "System.Int32", op)));
            Assert.IsType<NotImplementedException>(error.InnerException);
        }
    }

    [Fact]
    public void The_strict_comparisons_of_the_predicate_builder_leave_out_the_boundary_value()
    {
        // Called straight on PredicateBuilder the strict operators do work: with 2 as the
        // boundary, bob (Count 2) is left out in both directions, leaving cab for GreaterThan and
        // ann for LessThan.
        Assert.Equal("cab", Names(PredicateBuilder.StartPredicate<Row>("Count", 2, RelationalOperator.GreaterThan)));
        Assert.Equal("ann", Names(PredicateBuilder.StartPredicate<Row>("Count", 2, RelationalOperator.LessThan)));
        // Each seed is paired with the joiner that keeps the condition alone: And onto true, Or
        // onto false.
        Assert.Equal("cab", Names(PredicateBuilder.True<Row>().And("Count", 2, RelationalOperator.GreaterThan)));
        Assert.Equal("ann", Names(PredicateBuilder.True<Row>().And("Count", 2, RelationalOperator.LessThan)));
        Assert.Equal("cab", Names(PredicateBuilder.False<Row>().Or("Count", 2, RelationalOperator.GreaterThan)));
        Assert.Equal("ann", Names(PredicateBuilder.False<Row>().Or("Count", 2, RelationalOperator.LessThan)));
        // The member-selector form gives the same result as the named-column form.
        Assert.Equal("cab", Names(PredicateBuilder.True<Row>().AndGreaterThan(r => r.Count, 2)));
    }

    [Fact]
    public void A_search_parses_the_text_value_to_the_member_type()
    {
        // PropertyValue is always text; the search converts "3" to Rank's int? and the Guid string
        // to ParentId's Guid?, and only cab carries either value.
        Assert.Equal("cab", Names(PredicateBuilder.True<Row>().Search(SearchOperator.And,
            new FilterParameter { PropertyName = "Rank", PropertyValue = "3", SearchType = SearchMethod.Equal })));
        Assert.Equal("cab", Names(PredicateBuilder.True<Row>().Search(SearchOperator.And,
            new FilterParameter { PropertyName = "ParentId", PropertyValue = Guid.Empty.ToString(), SearchType = SearchMethod.Equal })));
    }

    [Fact]
    public void Joining_operators_fold_each_column_onto_the_conditions_before_it_from_the_seed()
    {
        // Count >= 2 keeps bob and cab, Name containing "a" keeps ann and cab, and their And
        // leaves cab.
        Assert.Equal("cab", Match(true,
            new FilterColumn("Count", "2", "System.Int32", RelationalOperator.GreaterThanEqualTo),
            new FilterColumn("Name", "a", "System.String", RelationalOperator.Contains)));
        // Each column folds with Or onto false, so the result is the union of the two equalities.
        Assert.Equal("ann,cab", Match(false,
            new FilterColumn("Name", "ann", "System.String", logicalOperator: LogicalOperator.Or),
            new FilterColumn("Name", "cab", "System.String", logicalOperator: LogicalOperator.Or)));
        // ((true and Name = bob) or Count = 3)
        Assert.Equal("bob,cab", Match(true,
            new FilterColumn("Name", "bob", "System.String"),
            new FilterColumn("Count", "3", "System.Int32", logicalOperator: LogicalOperator.Or)));
        // An Or onto a true seed matches everything; an empty list is the seed alone.
        Assert.Equal("ann,bob,cab", Match(true, new FilterColumn("Name", "bob", "System.String", logicalOperator: LogicalOperator.Or)));
        // With no columns the false seed is the whole predicate and nothing matches.
        Assert.Equal("", Match(false));
    }

    [Fact]
    public void A_select_string_becomes_a_projection_of_the_named_columns()
    {
        // Names are trimmed, and neither the blank entry nor the unknown column stops the build;
        // the untyped result is cast back to a Row projection.
        var select = (Expression<Func<Row, Row>>)ISelectBuilder.GetSelect(" Name, ,Count,Unknown", typeof(Row));

        var row = select.Compile()(Rows[2]);

        // The projection builds a new Row from Name and Count alone, so cab's real Id and its Rank
        // of 3 come back as Guid.Empty and null.
        Assert.Equal(("cab", 3, Guid.Empty, (int?)null), (row.Name, row.Count, row.Id, row.Rank));
    }

    [Fact]
    public void GetFilterValue_reads_the_value_compared_to_the_named_column_of_the_odata_filter()
    {
        var request = new DefaultHttpContext().Request;
        // The filter is percent-escaped as a browser would send it, so GetFilterValue has to work
        // on the decoded $filter text.
        request.QueryString = new QueryString("?$filter=" + Uri.EscapeDataString("Name eq 'bob' and Count eq 3"));

        // The single quotes around bob are removed, the number comes back as text, and a column
        // the filter never names gives null.
        Assert.Equal("bob", request.GetFilterValue("Name"));
        Assert.Equal("3", request.GetFilterValue("Count"));
        Assert.Null(request.GetFilterValue("Rank"));
    }

    [Fact]
    public async Task The_repository_runs_a_built_predicate_and_projection_in_the_database()
    {
        // The marker keeps this run's rows apart from any others in the shared database, since
        // both predicates filter on it.
        var marker = Guid.NewGuid().ToString("N");
        using var scope = program.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
        db.AddRange(new ConsentCommon { Id = Guid.NewGuid(), Name = marker + "-a", Title = "kept" },
            new ConsentCommon { Id = Guid.NewGuid(), Name = marker + "-b", Title = "other" });
        await db.SaveChangesAsync();

        // Name must contain the marker and Title, a text column with no operator, must contain
        // "kept", so only the "-a" row passes; the projection selects Id and Name alone.
        var found = (List<ConsentCommon>)scope.ServiceProvider.GetRequiredService<IRepository>().FindAllBy(
            ISelectBuilder.GetSelect("Id,Name", typeof(ConsentCommon)), typeof(ConsentCommon), "Name",
            IFilterBuilder.GetPredicate([new FilterColumn("Name", marker, "System.String", RelationalOperator.Contains),
                new FilterColumn("Title", "kept", "System.String")], typeof(ConsentCommon)));

        var consent = Assert.Single(found);
        // Title is null although "kept" was stored, which shows the projection ran and not just
        // the filter.
        Assert.Equal((marker + "-a", null), (consent.Name, consent.Title));

        // A projection to another type lists that type.
        var names = scope.ServiceProvider.GetRequiredService<IRepository>().FindAllBy(
            (Expression<Func<ConsentCommon, string>>)(c => c.Name), typeof(ConsentCommon),
            IFilterBuilder.GetPredicate([new FilterColumn("Name", marker, "System.String", RelationalOperator.Contains)], typeof(ConsentCommon)));
        // Both marked rows match and the list order is not relied on, so it is sorted before
        // comparing.
        Assert.Equal(new[] { marker + "-a", marker + "-b" }, ((List<string>)names).Order());
    }

    [Fact]
    public async Task The_typed_repository_saves_a_patched_entity()
    {
        var consent = new ConsentCommon { Id = Guid.NewGuid(), Name = Guid.NewGuid().ToString("N"), Title = "before" };
        // Add, patch and read each use their own scope and so their own context, so the final read
        // cannot be answered from a tracked copy.
        using (var scope = program.Services.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
            db.Add(consent);
            await db.SaveChangesAsync();
        }

        // The entity is changed after the context that saved it is gone, so the patch must reach
        // the database through the repository alone.
        consent.Title = "after";
        using (var scope = program.Services.CreateScope())
        {
            await scope.ServiceProvider.GetRequiredService<IRepository<ConsentCommon>>().SyncEntityAsync(consent, DBOperationType.Patch);
        }

        using (var scope = program.Services.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
            // Reads the single column from a new context to see what the repository wrote.
            Assert.Equal("after", db.Set<ConsentCommon>().Where(c => c.Id == consent.Id).Select(c => c.Title).Single());
        }
    }

    [Fact]
    public async Task The_raw_sql_service_sends_every_value_as_a_parameter()
    {
        var marker = Guid.NewGuid().ToString("N");
        // The text holds single and double quotes, semicolons and a comment marker, so it only
        // comes back unchanged if it travels as a parameter value rather than as SQL text.
        var text = "it's \"quoted\"; drop table \"AppSettings\"; --";
        using var scope = program.Services.CreateScope();
        var sql = scope.ServiceProvider.GetRequiredService<IRawSqlService>();
        try
        {
            // The anonymous object's property names are the column names; Type carries the marker
            // so the counts and the cleanup find exactly these two rows.
            await sql.InsertAsync("AppSettings", new { Key = marker + "1", Value = text, Descriptions = "", Type = marker });
            await sql.InsertAsync("AppSettings", new { Key = marker + "2", Value = "two", Descriptions = "", Type = marker });
            // The filter's value wins over the entity's for a name both carry.
            await sql.UpdateAsync("AppSettings", new { Key = "ignored", Descriptions = text }, new { Key = marker + "2" });

            // Query values come from the posted payload or from the column's own value, converted to its type.
            var filter = new[]
            {
                new FilterColumn { Name = "Value", Type = "System.String", LoadValueFromPayload = true },
                new FilterColumn("Type", marker, "System.String"),
            };
            // Value is taken from the payload dictionary and Type from the column's own value;
            // only marker1's Value equals text, since marker2 holds "two".
            var rows = await sql.QueryAsync<(string Key, string Value)>("select \"Key\", \"Value\" from \"AppSettings\" where \"Value\" = @Value and \"Type\" = @Type",
                filter.ToDynamicParameters(new Dictionary<string, object> { ["Value"] = text }));
            Assert.Equal([(marker + "1", text)], rows);
            // The same columns as a where clause, joined by their operators.
            Assert.Equal(rows, await sql.QueryAsync<(string Key, string Value)>("select \"Key\", \"Value\" from \"AppSettings\"" + filter.ToWhereClause(),
                filter.ToDynamicParameters(new Dictionary<string, object> { ["Value"] = text })));
            // Two rows carry the marker as Type.
            Assert.Equal(2L, await sql.AggregateAsync<long>("count", "Key", "AppSettings", new { Type = marker }));
            // One row has Key marker2 together with the updated Descriptions, which shows the
            // update wrote Descriptions and kept the filter's Key rather than "ignored".
            Assert.Equal(1L, await sql.AggregateAsync<long>("count", "Key", "AppSettings", new { Key = marker + "2", Descriptions = text }));
            // The member expression s => s.Key names the same column as the string form, so the
            // count is again 2.
            Assert.Equal(2L, await sql.AggregateAsync<AppSetting, long>("count", s => s.Key, "AppSettings", new { Type = marker }));
            // A function argument that is more than a plain name is refused with
            // ArgumentException.
            await Assert.ThrowsAsync<ArgumentException>(() => sql.AggregateAsync<long>("count(*) from \"AppSettings\"; --", "Key", "AppSettings"));
        }
        finally
        {
            // Runs in finally so the marked rows are removed even when an assertion fails.
            await sql.ExecuteAsync("delete from \"AppSettings\" where \"Type\" = @Type", new { Type = marker });
        }
    }

    [Fact]
    public async Task The_connection_of_a_committed_raw_sql_transaction_is_closed_with_its_scope()
    {
        // Declared outside the scope so its state can be read after the scope and the transaction
        // have been disposed.
        IDbConnection connection;
        using (var scope = program.Services.CreateScope())
        {
            using var transaction = await scope.ServiceProvider.GetRequiredService<IRawSqlService>().BeginTransactionAsync();
            // Taken while the transaction is live; the final check is made on this same object.
            connection = transaction.Connection;
            transaction.Commit();
        }

        // The connection must be closed once the scope ends, not merely left open after the
        // commit.
        Assert.Equal(ConnectionState.Closed, connection.State);
    }
}
