/*
 * Describes one parse action: its type and value, an array element index, and replacement text
 * that defaults to empty.
 */
namespace FenlaLin.Api.Services.Ai.ResponseParser
{
    public class ParseResponseModel
    {
        public ParseActionType ActionType { get; set; }
        public string ActionValue { get; set; } 
        public int ArrayElementIndex { get; set; }
        public string ReplaceWith { get; set; } = string.Empty;
    }
}
