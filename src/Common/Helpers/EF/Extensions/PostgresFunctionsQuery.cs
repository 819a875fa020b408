/*
 * Keeps the DDL text for user-defined Postgres functions and returns it by enum value, for the
 * caller to run as a single command. Only DateDiff is mapped.
 */
namespace FenlaLin.Common.Helpers.EF.Extensions;

public class PostgresFunctionsQuery
{
    /// <summary>
    /// Creates two public.datediff overloads, one for timestamps without time zone and one for
    /// timestamps with time zone, sent together as one text split by the semicolon after the first
    /// body. Each returns whole minutes: (days*24 + hours)*60 + minutes, so a gap of 2 days 3 hours
    /// 5 minutes 40 seconds gives (48+3)*60+5 = 3065, and seconds are dropped. CREATE OR REPLACE
    /// lets the script run again without failing.
    /// </summary>
    private const string DateDiffQuery = """
CREATE OR REPLACE FUNCTION public.datediff(
	                                            "to" timestamp without time zone,
	                                            "from" timestamp without time zone)
                                                RETURNS numeric
                                                LANGUAGE 'plpgsql'
                                                COST 100
                                                VOLATILE PARALLEL UNSAFE
                                            AS $BODY$
                                                declare res numeric;
                                                begin

                                                res := (DATE_PART('day', "to" - "from") * 24 +
			                                                   DATE_PART('hour', "to" - "from")) * 60 +
			                                                   DATE_PART('minute', "to" - "from");
                                                return res;
                                                end;
                                            $BODY$;

                                        CREATE OR REPLACE FUNCTION public.datediff(
	                                            "to" timestamp with time zone,
	                                            "from" timestamp with time zone)
                                                RETURNS numeric
                                                LANGUAGE 'plpgsql'
                                                COST 100
                                                VOLATILE PARALLEL UNSAFE
                                            AS $BODY$
                                                declare res numeric;
                                                begin

                                                res := (DATE_PART('day', "to" - "from") * 24 +
			                                                   DATE_PART('hour', "to" - "from")) * 60 +
			                                                   DATE_PART('minute', "to" - "from");
                                                return res;
                                                end;
                                            $BODY$
""";
    public static string GetFunctionQuery(PostgresFunctionEnum functionName)
    {
        // Any value other than DateDiff throws a plain Exception naming the value. A new enum
        // member needs its own case here before AddFunctionPg can run it.
        return functionName switch
        {
            PostgresFunctionEnum.DateDiff => DateDiffQuery,
            _ => throw new Exception($"{functionName} does not exists"),
        };
    }
}
