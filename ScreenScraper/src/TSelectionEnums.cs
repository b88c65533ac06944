/*
 * Defines integer enums for mouse buttons, selection kinds, selection options and selection
 * results. The first three use bit values, and some members are combinations, for example
 * tsSelectionPointRectangle = 1 | 2 and tsMouseLeftRight = 1 | 2.
 */
namespace ScreenScraper
{
	public enum TS_MOUSE
	{
	  tsMouseNone = 0,
	  tsMouseLeft = 1,
	  tsMouseRight = 2,
	  tsMouseLeftRight = 3,
	  tsMouseMiddle = 4,
	}
}
namespace ScreenScraper
{
	public enum TS_SELECTION
	{
	  tsSelectionNone = 0,
	  tsSelectionPoint = 1,
	  tsSelectionRectangle = 2,
	  tsSelectionPointRectangle = 3,
	  tsSelectionFreeFrom = 4,
	  tsSelectionPointFreeFrom = 5,
	  tsSelectionWindow = 8,
	  tsSelectionObject = 16,
	  tsSelectionScrollingWindow = 32,
	  tsSelectionRoundRectangle = 64,
	  tsSelectionEllipse = 128,
	  tsSelectionColorPick = 256,
	  tsSelectionFixedRegion = 512,
	  tsSelectionUIElement = 1024,
	}
}
namespace ScreenScraper
{
	public enum TS_SELECTION_OPTIONS
	{
	  tsSelFlagNone = 0,
	  tsSelFlagShowPreview = 1,
	  tsSelFlagLockScreen = 2,
	  tsSelFlagHighlight = 4,
	  tsSelSchemeBlue = 8,
	  tsSelSchemeRed = 16,
	  /// <summary>
	  /// 13 is 1 | 4 | 8 and 19 is 1 | 2 | 16. tsSelFlagDefault shares 13 with
	  /// tsSelFlagDefaultText, so ToString on 13 may return either name.
	  /// </summary>
	  tsSelFlagDefaultText = 13,
	  tsSelFlagDefaultGraphic = 19,
	  tsSelFlagDefault = 13,
	}
}
namespace ScreenScraper
{
	public enum TS_SELECTION_RESULT
	{
	  tsSelResultSuccess = 0,
	  tsSelResultCancelled = 1,
	  tsSelResultError = 2,
	}
}
