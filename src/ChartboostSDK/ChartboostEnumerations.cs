namespace ChartboostSDK
{
/// Levels that can be submitted to Chartboost analytics and are shown on the Chartboost dashboard.
public enum CBLevelType
{
	/// <summary>
	/// The highest non-trivial level reached by the user.
	/// </summary>
	HIGHEST_LEVEL_REACHED = 1,

	/// <summary>
	/// Area that covers a particular set of levels in the game.
	/// </summary>
	CURRENT_AREA = 2,

	/// <summary>
	/// A representation of the numerical value achieved by the player.
	/// </summary>
	CHARACTER_LEVEL = 3,

	/// <summary>
	/// An extension on top of CHARACTER_LEVEL. 
	/// Any other level of progress that is sequential (e.g. spell_level, a_progress).
	/// </summary>
	OTHER_SEQUENTIAL = 4,

	/// <summary>
	/// An extension on top of CHARACTER_LEVEL. 
	/// Any other level of progress that is NOT sequential.
	/// </summary>
	OTHER_NONSEQUENTIAL = 5,
}

// Controls the behavior of the status bar, whether CBUIView should interact with the 
// iOS status bar appearance: overlapping, hiding or obeying.
public enum CBStatusBarBehavior
{
	/// <summary>
	/// Ignore is 0, so an unset CBStatusBarBehavior ignores the status bar.
	/// </summary>
	Ignore = 0,
	RespectButtons = 1,
	Respect = 2
}

/// Enum used from to access error code when unable to complete the event.
public enum CBClickError {
	/// <summary>
	/// Codes start at 0, so a default CBClickError is UriInvalid, not a no-error value.
	/// </summary>
	UriInvalid     = 0,
	UriUnrecognized = 1,
	AgeGateFailure  = 2,
	Internal       = 3
};
}
