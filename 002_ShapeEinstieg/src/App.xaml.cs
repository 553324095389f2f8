/*
 * Declares the WPF application class, whose constructor adds no work of its own.
 */
namespace ShapeEinstieg {
    public partial class App : System.Windows.Application {
        public App() { }
    }
}
