/*
 * Something with one service hour entry, which holds a day with open and close times.
 */
namespace FenlaLin.Domain.Contracts;
public interface IHasServiceHour 
{
    IServiceHourEntry ServiceHour { get; set; }
}
