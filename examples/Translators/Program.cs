// The host's part: make a model, write it to a drawing file, read the file back into a scene and
// print what came back. The runtime's licence start-up refuses, so what is printed is the refusal.
using System;
using System.IO;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

class Program
{
    static void Main()
    {
        var model = new Model();
        model.Layers.Add(new Layer("Walls"));
        model.Layers.Add(new Layer("Notes"));
        model.Entities.Add(new Line(0, 0, 0, 10, 0, 0) { LayerName = "Walls" });
        model.Entities.Add(new Circle(Plane.XY, new Point3D(5, 5, 0), 2) { LayerName = "Walls" });
        model.Entities.Add(new Text(Plane.XY, new Point3D(1, 2, 0), "hello", 2.5) { LayerName = "Notes" });

        string file = Path.Combine(Path.GetTempPath(), "translators-example-" + Guid.NewGuid() + ".dwg");
        try
        {
            var write = new WriteAutodesk(new WriteAutodeskParams(model), file);
            write.DoWork();
            Console.WriteLine(File.Exists(file) ? "Written: " + file : "Nothing was written.");

            var read = File.Exists(file) ? new ReadAutodesk(file) : new ReadAutodesk(new MemoryStream());
            read.DoWork();
            var scene = new Model();
            read.AddToScene(scene);
            foreach (Entity e in scene.Entities)
                Console.WriteLine(e.GetType().Name + " on layer " + e.LayerName);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error: " + ex.Message);
        }
        finally
        {
            if (File.Exists(file)) File.Delete(file);
        }
    }
}
