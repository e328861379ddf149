using UnityEngine;

/// <summary>
/// The ad orientation.
/// </summary>
public enum AdOrientation
{
	/// <summary>
	/// Vertical orientation.
	/// </summary>
	VERTICAL = 1,
	/// <summary>
	/// Horizontal orientation.
	/// </summary>
	HORIZONTAL = 0
}


/// <summary>
/// Unlike the enums around it, these members have no explicit values, so they number 0 to 4 in the
/// order declared. Reordering or inserting members changes the integer of every later size.
/// </summary>
public enum AdSize
{
    /// <summary>
    /// Standard-sized banner (320x50).
    /// </summary>
    BANNER,
    /// <summary>
    /// Mobile Rectangle (300x250). 
    /// </summary>
    IAB_MRECT,
    /// <summary>
    /// IAB full-size banner.
    /// </summary>
    IAB_BANNER,
    /// <summary>
    /// Leaderboard (728x90)
    /// </summary>
    IAB_LEADERBOARD,
    /// <summary>
    /// Dynamically computes an ad size based on device's width.
    /// </summary>
    SMART_BANNER
}

/// <summary>
/// The ad mockup style.
/// </summary>
public enum AdMockupStyle
{
	/// <summary>
	/// Light style.
	/// </summary>
	LIGHT = 1,
	/// <summary>
	/// Dark style.
	/// </summary>
	DARK = 0
}

/// <summary>
/// The ad vertical position.
/// </summary>
public enum AdVerticalPosition
{
	/// <summary>
	/// Top.
	/// </summary>
	TOP = 1,
	/// <summary>
	/// Bottom.
	/// </summary>
	BOTTOM = 2,
	/// <summary>
	/// Centered vertical.
	/// </summary>
	CENTER_VERTICAL = 0
}

/// <summary>
/// The ad horizontal position.
/// </summary>
public enum AdHorizontalPosition
{
	/// <summary>
	/// Left.
	/// </summary>
	LEFT = 1,
	/// <summary>
	/// Right.
	/// </summary>
	RIGHT = 2,
	/// <summary>
	/// Centered horizontal.
	/// </summary>
	CENTER_HORIZONTAL = 0
}

/// <summary>
/// User's gender for targeted ads
/// </summary>
public enum AdGender
{
    /// <summary>
    /// Unknown gender.
    /// </summary>
    UNKNOWN,
    /// <summary>
    /// Male gender
    /// </summary>
    MALE,
    /// <summary>
    /// Female gender
    /// </summary>
    FEMALE
}

/// <summary>
/// Android Dialog Interface button click constants
/// </summary>
public enum DialogInterface
{
    /// <summary>
    /// The positive button was clicked.
    /// </summary>
    Positive = -1,
    /// <summary>
    /// The negative button was clicked.
    /// </summary>
    Negative = -2,
    /// <summary>
    /// The neutral button was clicked.
    /// </summary>
    Neutral = -3
}
