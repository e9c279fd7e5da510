/*
 * Loads the stub scene, steps it at 60 frames a second with Scene.Play, and compares
 * Vector3.ToString text, which rounds to two decimals; each Load clears the static behaviour and
 * coroutine lists, so components from earlier tests get no more Update calls.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class SceneTests
{
  [Fact]
  public void ButtonGrowsWhileHovered()
  {
    var (_, button) = Scene.Load(new Vector3(4, 0, 0));
    button.OnPointerEnter(new PointerEventData());
    Scene.Play(0.2f);
    Assert.Equal("(1.10, 1.10, 1.10)", button.transform.localScale.ToString());
    button.OnPointerExit(new PointerEventData());
    Scene.Play(0.2f);
    Assert.Equal("(1.00, 1.00, 1.00)", button.transform.localScale.ToString());
  }

  /// <summary>
  /// Expected x is the players' midpoint (6 for 4 and 8) until it passes 20, the maxClamp x that
  /// Scene.Load sets.
  /// </summary>
  [Theory]
  [InlineData(4, 8, "(6.00, 12.73, -12.73)")]
  [InlineData(0, 0, "(0.00, 7.07, -7.07)")]
  [InlineData(40, 60, "(20.00, 17.68, -17.68)")]
  public void CameraFollowsPlayers(float first, float second, string expected)
  {
    var (camera, _) = Scene.Load(new Vector3(first, 0, 0), new Vector3(second, 0, 0));
    Scene.Play(10);
    Assert.Equal(expected, camera.transform.position.ToString());
  }

  [Fact]
  public void ShakeMovesCamera()
  {
    var (camera, _) = Scene.Load(new Vector3(4, 0, 0));
    Scene.Play(10);
    var settled = camera.transform.position.ToString();
    camera.ShakeCamera();
    Scene.Play(0.1f);
    Assert.NotEqual(settled, camera.transform.position.ToString());
  }
}
