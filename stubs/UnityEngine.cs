// Stand-in for Unity's ParticleSystem: only the state its calls change.
namespace UnityEngine {
    public class ParticleSystem {
        public bool isPlaying, isPaused;
        public int particleCount;
        public void Play() { isPlaying = true; isPaused = false; }
        public void Pause() { isPlaying = false; isPaused = true; }
        public void Stop() { isPlaying = isPaused = false; }
        public void Clear() { particleCount = 0; }
    }
}
