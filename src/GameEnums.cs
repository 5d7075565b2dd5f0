/// <summary>
/// Declares the game's enumerations for boosts, collectable items, separation direction, game flow
/// states, ingredients, special item kinds, level limits, rewarded-ad purposes, square kinds and
/// level targets. Every member has an explicit value, counting up from zero without gaps. None or
/// NONE is zero wherever it appears, except in BoostType, where None is 8.
/// </summary>
public enum BoostType
{
	ExtraMoves = 0,
	Packages = 1,
	Stripes = 2,
	ExtraTime = 3,
	Bomb = 4,
	Colorful_bomb = 5,
	Hand = 6,
	Random_color = 7,
	None = 8,
}

public enum CollectItems
{
	None = 0,
	Item1 = 1,
	Item2 = 2,
	Item3 = 3,
	Item4 = 4,
	Item5 = 5,
	Item6 = 6,
}

public enum FindSeparating
{
	NONE = 0,
	HORIZONTAL = 1,
	VERTICAL = 2,
}

public enum GameState
{
	Map = 0,
	PrepareGame = 1,
	Playing = 2,
	Highscore = 3,
	GameOver = 4,
	Pause = 5,
	PreWinAnimations = 6,
	Win = 7,
	WaitForPopup = 8,
	WaitAfterClose = 9,
	BlockedGame = 10,
	Tutorial = 11,
	PreTutorial = 12,
	WaitForPotion = 13,
	PreFailed = 14,
	RegenLevel = 15,
}

public enum Ingredients
{
	None = 0,
	Ingredient1 = 1,
	Ingredient2 = 2,
}

public enum ItemsTypes
{
	NONE = 0,
	VERTICAL_STRIPPED = 1,
	HORIZONTAL_STRIPPED = 2,
	PACKAGE = 3,
	BOMB = 4,
	INGREDIENT = 5,
}

public enum LIMIT
{
	MOVES = 0,
	TIME = 1,
}

public enum RewardedAdsType
{
	GetLifes = 0,
	GetGems = 1,
	GetGoOn = 2,
}

public enum SquareTypes
{
	NONE = 0,
	EMPTY = 1,
	BLOCK = 2,
	WIREBLOCK = 3,
	SOLIDBLOCK = 4,
	DOUBLEBLOCK = 5,
	UNDESTROYABLE = 6,
	THRIVING = 7,
}

public enum Target
{
	SCORE = 0,
	COLLECT = 1,
	INGREDIENT = 2,
	BLOCKS = 3,
}
