/*
 * Hands startup to ProgramBase with BaseDbContext and this Startup class.
 */
using FenlaLin.Api.Base;
using FenlaLin.Business.DataAccess;

namespace FenlaLin.Api;

public class Program
{
    public static Task Main(string[] args) => ProgramBase.ExecuteMain<BaseDbContext, FenlaLin.Api.Startup.Startup>(args, "FenlaLin");
}
