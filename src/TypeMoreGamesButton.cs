/// <summary>
/// Kinds of more-games button behaviour, with Unknown as the default value.
/// </summary>
public enum TypeMoreGamesButton
{
  Unknown,
  DestroyAndShowFullscreenAd,
  AddedStandartMoreGamesScrollScene,
  RandomMiniButton,
  AddedOnlyScrollScene
}
