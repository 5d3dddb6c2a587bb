// Stand-in of ParticlePlayground's event particle: only the delegate in
// src/ParticlePlayground/ParticlePlaygroundCommons.cs names it, so it is an empty class.
namespace ParticlePlayground
{
    public class PlaygroundEventParticle { }
}
