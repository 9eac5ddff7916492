/*
 * Builds a three-level tree from every existing directory in the list: one node per camera
 * subdirectory, one per date under it, and one per .mjpg recording under that date. The image
 * indices 0, 1 and 2 mark those levels. AddNode reuses camera and date nodes with the same text,
 * so same-named cameras in different directories merge into one node.
 */
namespace CameraViewerPro
{
	using System;
	using System.Collections;
	using System.Globalization;
	using System.IO;
	using System.Windows.Forms;

	//Recordings by camera directory, then date, then recording (Tag: the creation time in ticks)
	public class PlaybackTreeView : TreeView
	{
		public PlaybackTreeView(ArrayList directoryCollection, ArrayList cameraDetailsCollection, ImageList imageList)
		{
			this.ImageList = imageList;
			this.BeginUpdate();
			// Paths that do not exist are skipped rather than raising an error.
			foreach(string directory in directoryCollection)
			{
				if(!Directory.Exists(directory))
					continue;
				foreach(DirectoryInfo cameraDirectory in new DirectoryInfo(directory).GetDirectories())
				{
					TreeNode cameraNode = AddNode(this.Nodes, cameraDirectory.Name, 0);
					FileInfo[] files = cameraDirectory.GetFiles("*.mjpg");
					// Recordings are added in file-name order, not in creation-time order.
					Array.Sort(files, delegate(FileInfo a, FileInfo b) { return a.Name.CompareTo(b.Name); });
					foreach(FileInfo file in files)
					{
						DateTime creationTime = file.CreationTime;
						// The invariant long-date text groups all files from one day under a
						// single date node.
						TreeNode dateNode = AddNode(cameraNode.Nodes, creationTime.ToString("D", DateTimeFormatInfo.InvariantInfo), 1);
						TreeNode recordingNode = AddNode(dateNode.Nodes, creationTime.ToLongTimeString(), 2);
						// The creation time is stored as its tick count in text form.
						recordingNode.Tag = creationTime.Ticks.ToString();
					}
				}
			}
			this.EndUpdate();
		}

		//The node of that text, made when it is not there yet
		private static TreeNode AddNode(TreeNodeCollection nodes, string text, int imageIndex)
		{
			// Only the camera and date levels (imageIndex below 2) reuse a node, so every
			// recording gets its own node, even when two share a time of day.
			foreach(TreeNode node in nodes)
				if(node.Text == text && node.Tag == null && imageIndex < 2)
					return node;
			TreeNode newNode = new TreeNode(text, imageIndex, imageIndex);
			nodes.Add(newNode);
			return newNode;
		}
	}
}
