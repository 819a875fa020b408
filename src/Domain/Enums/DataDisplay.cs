/*
 * Data display modes; PanelView is zero, so it is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum DataDisplay
{
  PanelView = 0,
  MultiView = 1,
  ListView = 2,
  GridView = 3,
  HtmlBlock = 4,
  Template = 5,
  PreComponent = 6,
  Text = 7,
}
