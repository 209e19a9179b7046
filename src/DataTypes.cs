using System.Drawing;

namespace calsaVex
{
	// ****  rawDataType  ****
	// One loaded data file: data(channel, point), with a name, min, max and display format for
	// each channel. points is the highest stored point index, -1 when no row was stored.
	public struct rawDataType
	{
		public float[,] data;
		public string[] name;
		public float[] max;
		public float[] min;
		public string[] format;
		public long points;
		public string fileName;
		public string fileNameNoPath;
	}

	// ****  windowType  ****
	// A window's saved place, kept in calsaVex.cfg.
	public struct windowType
	{
		public int windowState;
		public int top;
		public int left;
		public int height;
		public int width;
		public bool open;
	}

	// ****  printerType  ****
	// Page settings; the margins are in inches.
	public struct printerType
	{
		public bool landscapeFlag;
		public bool aspectFlag;
		public float marginBottom;
		public float marginLeft;
		public float marginRight;
		public float marginTop;
	}

	// ****  lineType  ****
	// One plotted line. xStartIndex to xEndIndex is the visible part; xScreen and yScreen hold
	// the pixel place of each drawn point.
	public struct lineType
	{
		public float[] xData;
		public float[] yData;
		public float[] xScreen;
		public float[] yScreen;
		public long xStartIndex;
		public long xEndIndex;
		public long[] xStartIndexPrevious;
		public long[] xEndIndexPrevious;
		public int zoomPreviousIndex;
		public string xFormat;
		public string yFormat;
		public string xlabel;
		public string yLabel;
		public string fileName;
		public int a;
		public Color LineColor;
	}

	// ****  axisCursorType  ****
	// A cursor of an axis: for each line of the axis, the point's index and values, and whether
	// the cursor's X lies inside that line's data.
	public struct axisCursorType
	{
		public long[] index;
		public float[] xData;
		public float[] yData;
		public bool[] validData;
		public Color lineColor;
	}

	// ****  axisType  ****
	public struct axisType
	{
		public lineType[] lines;
		public axisCursorType[] cursor;
		public Color backColor;
		public Color lineColor;
		public string xLabel;
		public string yLabel;
		public string title;
		public string fileName;
	}

	// ****  figureType  ****
	// A figure: plotType 0 single, 1 multi, 2 cross, 3 overlay.
	public struct figureType
	{
		public int plotType;
		public string caption;
		public axisType[] Axis;
	}
}
