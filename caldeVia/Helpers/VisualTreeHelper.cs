/*
 * Extension methods that search a Xamarin.Forms element tree, upward through Parent and downward
 * through the Children or Content property that reflection finds on each element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace caldeVia.Helpers
{
    public static class VisualTreeHelper
    {
        /// <summary>
        /// The nearest ancestor of type T, or null when there is none.
        /// </summary>
        public static T GetParent<T>(this Element element) where T : Element
        {
            var parent = element.Parent;
            // Starts at the direct parent, so the element itself is never returned, even when it
            // is a T.
            while (parent != null && !(parent is T))
            {
                parent = parent.Parent;
            }
            return (T)parent;
        }

        public static IEnumerable<T> GetChildren<T>(this Element element) where T : Element
        {
            // Reflection lets one walk cover layouts and content hosts without a shared interface.
            var properties = element.GetType().GetRuntimeProperties();

            var contentTypeProperty = properties.FirstOrDefault(w => w.Name == "Content");
            var childrenTypeProperty = properties.FirstOrDefault(w => w.Name == "Children");

            // Children is checked first, so an element that has both properties is walked only
            // through Children.
            if (childrenTypeProperty != null)
            {
                var children = (IEnumerable<Element>)childrenTypeProperty.GetValue(element);

                foreach (var child in children)
                {
                    if (child is T child1)
                    {
                        yield return child1;
                    }

                    // Depth-first, with each match yielded before its descendants: for a
                    // StackLayout holding [Label A, ContentView(Label B)], GetChildren<Label>
                    // yields A, then B.
                    foreach (var item in child.GetChildren<T>())
                    {
                        yield return item;
                    }
                }
            }
            else if (contentTypeProperty != null)
            {
                var child = (Element)contentTypeProperty.GetValue(element);

                if (child is T child1)
                {
                    yield return child1;
                }

                // Content that is not set yet has nothing to walk.
                foreach (var item in child?.GetChildren<T>() ?? Enumerable.Empty<T>())
                {
                    yield return item;
                }
            }
            else
            {
                // Elements with neither property, such as a Label, yield nothing.
                yield break;
            }
        }
    }
}
