/*
 * Verifies that opening a scene fires the static start event exactly once, at least two seconds
 * after the clock started.
 */
using System.Diagnostics;
using Omotenashi;
using Xunit;

public class GameManagerTests
{
    [Fact]
    public void OpeningTheSceneRaisesOnGameStartOnceAfterTheCountdown()
    {
        var calls = 0;
        var clock = Stopwatch.StartNew();
        var handler = () => { calls++; Assert.True(clock.Elapsed.TotalSeconds >= 2); };
        GameManager.OnGameStart += handler;
        new GameManager().OpenScene();
        // The event is static, so the handler is removed before other tests run.
        GameManager.OnGameStart -= handler;
        Assert.Equal(1, calls);
    }
}
