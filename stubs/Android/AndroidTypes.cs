// Stands in for the Mono.Android types the Android head uses: Android.Runtime.ResourceIdManager,
// Android.OS.Bundle, Android.App.Activity and Android.App.ActivityAttribute.
using System;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>Android rewrites resource ids here; there are no resources to rewrite.</summary>
        public static void UpdateIdValues() { }
    }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.App
{
    public class Activity
    {
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        /// <summary>What the system does when it starts the activity.</summary>
        internal void Create(Android.OS.Bundle savedInstanceState) => OnCreate(savedInstanceState);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }
}
