/*
 * xUnit tests that drive ParticleSystemController through Program.Run and check the ParticleSystem
 * it controls, often by running two events in a row on the same system.
 */
using HutongGames.PlayMaker.Actions;
using UnityEngine;
using Xunit;

public class ParticleSystemControllerTests {
    /// <summary>
    /// xUnit builds a new test-class instance per test, so each test starts with a fresh system.
    /// </summary>
    readonly ParticleSystem particleSystem = new();

    [Fact]
    public void StartPlaysAndFinishesThenStopClears() {
        Assert.True(Program.Run(particleSystem, "Start").Finished);
        Assert.True(particleSystem.isPlaying);
        Program.Run(particleSystem, "Stop");
        Assert.False(particleSystem.isPlaying);
        // Expects Stop to clear the particles counted while Start's run was playing.
        Assert.Equal(0, particleSystem.particleCount);
    }

    [Fact]
    public void TogglePausePausesThenResumes() {
        Program.Run(particleSystem, "TogglePause");
        Assert.True(particleSystem.isPaused);
        Program.Run(particleSystem, "TogglePause");
        Assert.True(particleSystem.isPlaying);
    }

    [Fact]
    public void EveryFrameStartRepeatsAndKeepsParticles() {
        var action = Program.Run(particleSystem, "Start*");
        Assert.False(action.Finished);
        // Start plays from OnEnter, so all three frames count a particle: 3.
        Assert.Equal(3, particleSystem.particleCount);
        particleSystem.Pause();
        // Expects one more update of the unfinished action to resume the paused system.
        action.OnUpdate();
        Assert.True(particleSystem.isPlaying);
    }

    [Fact]
    public void ResetStartFinishesWithoutParticleSystem() {
        var action = new ParticleSystemController { everyFrame = true };
        action.Reset();
        Assert.Equal(ParticleSystemController.ParticleEventType.Start, action.particleEvent);
        action.OnEnter();
        Assert.True(action.Finished);
    }
}
