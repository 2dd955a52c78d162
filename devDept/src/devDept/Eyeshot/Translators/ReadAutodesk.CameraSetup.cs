using System.Drawing;

namespace devDept.Eyeshot.Translators
{
	public partial class ReadAutodesk
	{
		/// <summary>
		/// The camera of a viewport being read. The fields are filled on the reading thread and
		/// Apply then runs on the UI thread, where the camera is made and the stored view applied.
		/// </summary>
		private sealed class CameraSetup
		{
			public ReadState viewState;
			public Size size;
			public Camera camera;

			public void Apply()
			{
				camera = new Camera();
				viewState.ApplyToCamera(camera, size);
			}
		}
	}
}
