// A plain stand-in for the Unity engine, which can't run here: only the members that the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
	}
	public class RectTransform {
		public Vector3 localScale = new Vector3( 1, 1, 1 );
	}
	public struct Vector3 {
		public float x, y, z;
		public Vector3( float x, float y, float z ) {
			this.x = x; this.y = y; this.z = z;
		}
	}
	// the host sets it for each frame
	public static class Time {
		public static float deltaTime;
	}
	public static class Debug {
		public static void Log( object message ) {
			Console.WriteLine( message );
		}
	}
	public class GameObject {
		public bool activeSelf = true;
		List<object> components = new List<object>();
		public GameObject( string name, params Type[] types ) {
			foreach( Type t in types ) components.Add( Activator.CreateInstance( t ) );
		}
		public void SetActive( bool value ) {
			activeSelf = value;
		}
		public T AddComponent<T>() where T : new() {
			T c = new T();
			components.Add( c );
			return c;
		}
		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}
		// calls the method of that name, public or not, on each component that has one
		public void SendMessage( string methodName ) {
			foreach( object c in components.ToArray() )
				c.GetType().GetMethod( methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance )?.Invoke( c, null );
		}
	}
}
