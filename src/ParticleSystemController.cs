/*
 * A PlayMaker state action that applies one chosen command (start, stop or toggle pause) to a
 * particle system. OnEnter applies it once, and with everyFrame set OnUpdate repeats it while the
 * state is active.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions {

    [TooltipAttribute("Calls methods on a particle system.")]
    [ActionCategoryAttribute(ActionCategory.Effects)]
    public class ParticleSystemController : FsmStateAction {
        [TooltipAttribute("Target particle system.")]
        [RequiredFieldAttribute]
        [CheckForComponent(typeof(ParticleSystem))]
        public ParticleSystem particleSystem;
        [TooltipAttribute("Event to send.")]
        public ParticleEventType particleEvent;
        [TooltipAttribute("Repeat every frame while the state is active.")]
        public bool everyFrame;
        public enum ParticleEventType {
            Start,
            Stop,
            TogglePause
        }
        /// <summary>
        /// Only the command and repeat flag are reset; the particle system reference keeps its
        /// value.
        /// </summary>
        public override void Reset() {
            particleEvent = ParticleEventType.Start;
            everyFrame = false;
        }
        public override void OnEnter() {
            DoParticleControl();
            // Finishing at once means OnUpdate is not called for this action, so the command runs
            // just once.
            if (!everyFrame) {
                Finish();
            }
        }
        public override void OnUpdate() {
            DoParticleControl();
        }
        void DoParticleControl() {
            if (particleSystem == null) {
                return;
            }
            switch (particleEvent) {
                case ParticleEventType.Start:
                    particleSystem.Play();
                    break;
                case ParticleEventType.Stop:
                    // Clearing first removes particles already emitted, so they vanish at once
                    // instead of living out their lifetimes.
                    particleSystem.Clear();
                    particleSystem.Stop();
                    break;
                case ParticleEventType.TogglePause:
                    // With everyFrame on, this flips every frame: paused on one frame, playing on
                    // the next.
                    if (!particleSystem.isPaused) {
                        particleSystem.Pause();
                    } else {
                        particleSystem.Play();
                    }
                    break;
            }
        }
    }
}
