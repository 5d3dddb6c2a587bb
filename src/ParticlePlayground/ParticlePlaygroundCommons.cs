/*
 * Declares the shared enumerations and the particle callback delegate used across the
 * ParticlePlayground namespace, grouped by feature under the section comments. They hold no state
 * and no logic; other code selects modes and behaviours by these values.
 */
using System;
using UnityEngine;

namespace ParticlePlayground {
		// EVENTS
		public enum EVENTTYPEC {Birth, Death, Collision, Time};
		/// <summary>
		/// Member positions are the stored integer values (User 0, Particle 1, Source 2), so
		/// reordering changes what any saved integer maps to.
		/// </summary>
		public enum EVENTINHERITANCEC {User, Particle, Source};
		/// <summary>
		/// Both is the third option, numbered 2, after Target 0 and EventListeners 1.
		/// </summary>
		public enum EVENTBROADCASTC {Target, EventListeners, Both};
		
		// PORTAL
		public enum OVERFLOWMODEC {SourceTransform, World, SourcePoint}; // OBS... do not change order. milestone compatibility.
			
		// MANIPULATOR TYPES
		public enum MANIPULATORTYPEC {None, Attractor, AttractorGravitational, Repellent, Property, Combined, Vortex};
		/// <summary>
		/// Only two shapes exist here, so a value cast from any integer other than 0 or 1 matches
		/// neither name.
		/// </summary>
		public enum MANIPULATORSHAPEC {Sphere, Box};
		/// <summary>
		/// None is 0, so a field of this type that was never assigned reads as None.
		/// </summary>
		public enum MANIPULATORPROPERTYTYPEC {None, Color, Velocity, AdditiveVelocity, Size, Target, Death, Attractor, Gravitational, Repellent, LifetimeColor, Vortex, MeshTarget, SkinnedMeshTarget, Turbulence, StateTarget, SplineTarget, Math}; // Obs... Do not change order. required for milestone backwards compatibility
			
		// MANIPULATOR FACTORS
		public enum MANIPULATORPROPERTYTRANSITIONC {None, Lerp, Linear};
		/// <summary>
		/// Two ways to choose the spline target: SplineTime is 0 and ParticleTime is 1.
		/// </summary>
		public enum SPLINETARGETMETHOD {SplineTime, ParticleTime};
		
		/// <summary>
		/// These three enums describe one math manipulation together: which property it changes,
		/// which operation it uses, and whether and where clamping applies.
		/// </summary>
		public enum MATHMANIPULATORPROPERTY {Size, Rotation, Velocity, Position};
		public enum MATHMANIPULATORTYPE {Sin, Cos, Lerp, Add, Subtract};
		public enum MATHMANIPULATORCLAMP {None, ClampInValue, ClampOutValue};
		
		// PRISM EFFECT
		public enum LERPTYPEC {PositionColor, Position, Color };
		
		// COLOR METHODS
		public enum COLORMETHOD {Lifetime, ParticleArray};
		
		// VELOCITYBENDING
		public enum VELOCITYBENDINGTYPEC {SourcePosition, ParticleDeltaPosition};
		
		// VALUE METHODS
		public enum VALUEMETHOD { Constant, RandomBetweenTwoValues};

		// MINMAX VECTOR3 METHODS
		public enum MINMAXVECTOR3METHOD {Rectangular, RectangularLinear, Spherical, SphericalLinear};
		
		// TURBULENCE TYPE
		public enum TURBULENCETYPE {None, Simplex, Perlin};
		
		// SOURCE
		public enum SOURCEC { State, Transform, WorldObject, SkinnedWorldObject, Script, Paint, Projection, Spline};
		
		// BRUSH
		public enum BRUSHDETAILC {Perfect, High, Medium, Low};
		
		// PROJECTION SOURCE
		public enum PIXELMODEC {Bilinear, Pixel32};

		// SORTING
		public enum SORTINGC {Scrambled, ScrambledLinear, Burst, Linear, Reversed, NearestNeighbor, NearestNeighborReversed, Custom}; 
		/// <summary>
		/// Any method that takes one PlaygroundEventParticle and returns nothing can be assigned to
		/// this delegate, and several can be combined into one.
		/// </summary>
		public delegate void OnPlaygroundParticle(PlaygroundEventParticle particle);
		
		// SORTING VARIABLES
		public enum NEARESTNEIGHBORORIGINMETHOD {SourcePoint, Vector3, Transform};
		
		// MASK SORTING
		public enum MASKSORTINGC {Linear, Reversed, Scrambled}; 

		// TARGET SORTING
		public enum TARGETSORTINGC {Scrambled, Linear, Reversed}; 
		
		// COLLISION TYPE
		public enum COLLISIONTYPEC {Physics3D, Physics2D};
		
		// COLOR SOURCE
		public enum COLORSOURCEC {Source, LifetimeColor, LifetimeColors};

		// ONDONE
		public enum ONDONE {Inactivate, Destroy};
		
		// COLORKEY FOR TRANSITIONS
		public enum TRANSITIONTYPEC {Linear, EaseIn, EaseOut};
		/// <summary>
		/// Inherit is added in front, so every member here is one higher than the same name in
		/// TRANSITIONTYPEC. For example, casting TRANSITIONTYPEC.Linear (0) straight to this type
		/// gives Inherit.
		/// </summary>
		public enum INDIVIDUALTRANSITIONTYPEC {Inherit, Linear, EaseIn, EaseOut};

		// VELOCITY ORIENTATION
		public enum PLAYGROUNDORIGINC {TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight};
	
		// THREADING METHODS
		// Threading Method
		public enum ThreadMethod {NoThreads, OnePerSystem, OneForAll, Automatic};
		// Component
		public enum ThreadMethodComponent {InsideParticleCalculation, OnePerSystem, OneForAll};
		// Local
		public enum ThreadMethodLocal {Inherit, NoThreads, OnePerSystem, OneForAll};
    /// <summary>
    /// Two tracking keys: ManipulatorId is 0 and ParticleId is 1.
    /// </summary>
    public enum TrackingMethod { ManipulatorId, ParticleId };
}
