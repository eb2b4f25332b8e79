/*
 * Parses each argument into a ParticleSystemController event and runs it against one shared
 * ParticleSystem, so state carries across arguments, printing the result after each.
 */
using System;
using HutongGames.PlayMaker.Actions;
using UnityEngine;

public static class Program {
    public static void Main(string[] args) {
        var particleSystem = new ParticleSystem();
        foreach (var arg in args) {
            Run(particleSystem, arg);
            Console.WriteLine($"{arg}: playing={particleSystem.isPlaying} paused={particleSystem.isPaused} particles={particleSystem.particleCount}");
        }
    }
    public static ParticleSystemController Run(ParticleSystem particleSystem, string arg) {
        var action = new ParticleSystemController();
        // Reset comes first so its defaults don't overwrite the fields set below.
        action.Reset();
        action.particleSystem = particleSystem;
        // Start* gives event Start with everyFrame on; an unknown name makes Enum.Parse throw.
        action.particleEvent = Enum.Parse<ParticleSystemController.ParticleEventType>(arg.TrimEnd('*'));
        action.everyFrame = arg.EndsWith("*");
        action.OnEnter();
        for (int frame = 0; frame < 3; frame++) {
            // Three simulated frames each add a particle while playing; updates stop once the
            // action finishes.
            if (particleSystem.isPlaying) {
                particleSystem.particleCount++;
            }
            if (!action.Finished) {
                action.OnUpdate();
            }
        }
        return action;
    }
}
