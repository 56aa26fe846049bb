/*
 * Supplies the fixed label lists for several numbered groups of settings in the view model:
 * safeload mode, divider ratio, clock divide, sample rate and channel map. Each getter builds a
 * new List<string> from an inline string array and returns it, so the methods share no state and
 * can be called in any order. Groups 1 through 9 each have safeload, divider, clock divide and
 * sample rate getters, and groups 1 through 8 also have a channel map getter. Within a kind, every
 * group returns the same strings in the same order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using SigmaStudioFW;
using DortaTor.Plugins.SigmaStudioControls.Processors.Base.Processors;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Task = System.Threading.Tasks.Task;
using System.Windows.Media.Media3D;
using Status = SigmaStudioFW.Status;
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns four labels for group 1 in a fixed order, "Input Enable" at index 0 through
		/// "Safeload Status" at index 3. A caller that maps a selected index to a setting depends
		/// on this order.
		/// </summary>
		private List<string> GetSafeloadModeOptions1(){
			// A new list is built on every call, so a caller can add, remove or reorder entries
			// without changing what later calls return.
			List<string>options= (new List<string>());
			string[] values={"Input Enable","Input Status","Safeload Enable","Safeload Status"}
			;
			// The cast changes nothing at run time, because a string[] is already an
			// IEnumerable<string>. AddRange copies the four references in array order.
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Returns two labels for group 1, "1/2" at index 0 and "1/4" at index 1. They are plain
		/// text, and nothing here turns them into numbers.
		/// </summary>
		private List<string> GetDividerRatioOptions1(){
			List<string>options= (new List<string>());
			string[] values= {"1/2","1/4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Returns two clock-divide labels for group 1. The first differs from the second only by
		/// its "&amp; 7.1 ch" condition, so the list index is the only way to tell them apart
		/// without comparing the text.
		/// </summary>
		private List<string> GetClockDivideOptions1(){
			List<string> options=new List<string>();
			string[] values=new string[]{"Divide by 2 when 24kHz & 7.1 ch","Divide by 2 when 24kHz"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Returns two sample-rate labels for group 1. Each label names a pair of alternatives
		/// joined by "Or" in one string, so a selection picks a whole pair, not a single rate.
		/// </summary>
		private List<string> GetSampleRateOptions1(){
			List<string> options=new List<string>();
			string[] values=new string[]{"96k*2 Or 48k*4","48k*2 Or 24k*4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Returns eight channel-map labels for group 1, indexed 0 to 7.
		/// </summary>
		private List<string> GetChannelMapOptions1(){
			List<string> options= (new List<string>());
			// Each entry is one string of 13 comma-separated integers in ascending order, and
			// every entry starts with "0,1". For example, index 0 is
			// "0,1,2,3,4,5,6,7,8,9,10,11,12" and index 7 ends "24,25,28". Nothing here splits or
			// parses the strings, so a caller that needs the numbers must split on commas.
			string[] values={"0,1,2,3,4,5,6,7,8,9,10,11,12","0,1,2,3,6,7,8,9,10,11,12,13,14","0,1,2,3,6,7,8,9,14,15,16,17,18","0,1,4,5,6,7,12,13,14,15,18,19,20","0,1,4,5,8,9,10,11,16,17,18,19,22","0,1,4,5,8,9,12,13,16,17,20,21,22","0,1,4,5,8,9,12,13,16,17,24,25,26","0,1,4,5,8,9,12,13,16,17,24,25,28"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Same four safeload labels as group 1, built as a separate list for group 2.
		/// </summary>
		private List<string> GetSafeloadModeOptions2(){
			List<string>options= (new List<string>());
			string[] values={"Input Enable","Input Status","Safeload Enable","Safeload Status"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Same two divider labels as group 1, in a new list for group 2.
		/// </summary>
		private List<string> GetDividerRatioOptions2(){
			List<string>options= (new List<string>());
			string[] values= {"1/2","1/4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 2 clock-divide labels, identical to group 1.
		/// </summary>
		private List<string> GetClockDivideOptions2(){
			List<string> options=new List<string>();
			string[] values=new string[]{"Divide by 2 when 24kHz & 7.1 ch","Divide by 2 when 24kHz"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 2 sample-rate labels, identical to group 1.
		/// </summary>
		private List<string> GetSampleRateOptions2(){
			List<string> options=new List<string>();
			string[] values=new string[]{"96k*2 Or 48k*4","48k*2 Or 24k*4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 2 channel-map labels: the same eight 13-number strings in the same order as group
		/// 1.
		/// </summary>
		private List<string> GetChannelMapOptions2(){
			List<string> options= (new List<string>());
			string[] values={"0,1,2,3,4,5,6,7,8,9,10,11,12","0,1,2,3,6,7,8,9,10,11,12,13,14","0,1,2,3,6,7,8,9,14,15,16,17,18","0,1,4,5,6,7,12,13,14,15,18,19,20","0,1,4,5,8,9,10,11,16,17,18,19,22","0,1,4,5,8,9,12,13,16,17,20,21,22","0,1,4,5,8,9,12,13,16,17,24,25,26","0,1,4,5,8,9,12,13,16,17,24,25,28"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 3 safeload labels. Changing one group's text affects only that group, because
		/// every group builds its own array.
		/// </summary>
		private List<string> GetSafeloadModeOptions3(){
			List<string> options= (new List<string>());
			string[] values={"Input Enable","Input Status","Safeload Enable","Safeload Status"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 3 divider labels, "1/2" then "1/4".
		/// </summary>
		private List<string> GetDividerRatioOptions3(){
			List<string> options= (new List<string>());
			string[] values= {"1/2","1/4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 3 clock-divide labels, in the same order as the other groups.
		/// </summary>
		private List<string> GetClockDivideOptions3(){
			List<string>options=new List<string>();
			string[] values=new string[]{"Divide by 2 when 24kHz & 7.1 ch","Divide by 2 when 24kHz"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 3 sample-rate labels. This one uses the short array initializer, which produces
		/// the same string[] as the new string[] form.
		/// </summary>
		private List<string> GetSampleRateOptions3(){
			List<string> options=new List<string>();
			string[] values= {"96k*2 Or 48k*4","48k*2 Or 24k*4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 3 channel-map labels, eight entries indexed 0 to 7.
		/// </summary>
		private List<string> GetChannelMapOptions3(){
			List<string> options= (new List<string>());
			string[] values={"0,1,2,3,4,5,6,7,8,9,10,11,12","0,1,2,3,6,7,8,9,10,11,12,13,14","0,1,2,3,6,7,8,9,14,15,16,17,18","0,1,4,5,6,7,12,13,14,15,18,19,20","0,1,4,5,8,9,10,11,16,17,18,19,22","0,1,4,5,8,9,12,13,16,17,20,21,22","0,1,4,5,8,9,12,13,16,17,24,25,26","0,1,4,5,8,9,12,13,16,17,24,25,28"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 4 safeload labels, four entries.
		/// </summary>
		private List<string> GetSafeloadModeOptions4(){
			List<string> options= (new List<string>());
			string[] values={"Input Enable","Input Status","Safeload Enable","Safeload Status"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 4 divider labels.
		/// </summary>
		private List<string> GetDividerRatioOptions4(){
			List<string> options= (new List<string>());
			string[] values= {"1/2","1/4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 4 clock-divide labels.
		/// </summary>
		private List<string> GetClockDivideOptions4(){
			List<string>options=new List<string>();
			string[] values=new string[]{"Divide by 2 when 24kHz & 7.1 ch","Divide by 2 when 24kHz"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 4 sample-rate labels.
		/// </summary>
		private List<string> GetSampleRateOptions4(){
			List<string> options=new List<string>();
			string[] values=new string[]{"96k*2 Or 48k*4","48k*2 Or 24k*4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 4 channel-map labels, the same eight strings.
		/// </summary>
		private List<string> GetChannelMapOptions4(){
			List<string> options= (new List<string>());
			string[] values={"0,1,2,3,4,5,6,7,8,9,10,11,12","0,1,2,3,6,7,8,9,10,11,12,13,14","0,1,2,3,6,7,8,9,14,15,16,17,18","0,1,4,5,6,7,12,13,14,15,18,19,20","0,1,4,5,8,9,10,11,16,17,18,19,22","0,1,4,5,8,9,12,13,16,17,20,21,22","0,1,4,5,8,9,12,13,16,17,24,25,26","0,1,4,5,8,9,12,13,16,17,24,25,28"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 5 safeload labels.
		/// </summary>
		private List<string> GetSafeloadModeOptions5(){
			List<string>options= (new List<string>());
			string[] values={"Input Enable","Input Status","Safeload Enable","Safeload Status"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 5 divider labels.
		/// </summary>
		private List<string> GetDividerRatioOptions5(){
			List<string> options= (new List<string>());
			string[] values= {"1/2","1/4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 5 clock-divide labels.
		/// </summary>
		private List<string> GetClockDivideOptions5(){
			List<string>options=new List<string>();
			string[] values=new string[]{"Divide by 2 when 24kHz & 7.1 ch","Divide by 2 when 24kHz"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 5 sample-rate labels.
		/// </summary>
		private List<string> GetSampleRateOptions5(){
			List<string> options=new List<string>();
			string[] values= {"96k*2 Or 48k*4","48k*2 Or 24k*4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 5 channel-map labels.
		/// </summary>
		private List<string> GetChannelMapOptions5(){
			List<string> options= (new List<string>());
			string[] values={"0,1,2,3,4,5,6,7,8,9,10,11,12","0,1,2,3,6,7,8,9,10,11,12,13,14","0,1,2,3,6,7,8,9,14,15,16,17,18","0,1,4,5,6,7,12,13,14,15,18,19,20","0,1,4,5,8,9,10,11,16,17,18,19,22","0,1,4,5,8,9,12,13,16,17,20,21,22","0,1,4,5,8,9,12,13,16,17,24,25,26","0,1,4,5,8,9,12,13,16,17,24,25,28"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 6 safeload labels.
		/// </summary>
		private List<string> GetSafeloadModeOptions6(){
			List<string>options= (new List<string>());
			string[] values={"Input Enable","Input Status","Safeload Enable","Safeload Status"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 6 divider labels.
		/// </summary>
		private List<string> GetDividerRatioOptions6(){
			List<string> options= (new List<string>());
			string[] values= {"1/2","1/4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 6 clock-divide labels.
		/// </summary>
		private List<string> GetClockDivideOptions6(){
			List<string>options=new List<string>();
			string[] values=new string[]{"Divide by 2 when 24kHz & 7.1 ch","Divide by 2 when 24kHz"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 6 sample-rate labels.
		/// </summary>
		private List<string> GetSampleRateOptions6(){
			List<string> options=new List<string>();
			string[] values=new string[]{"96k*2 Or 48k*4","48k*2 Or 24k*4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 6 channel-map labels.
		/// </summary>
		private List<string> GetChannelMapOptions6(){
			List<string> options= (new List<string>());
			string[] values={"0,1,2,3,4,5,6,7,8,9,10,11,12","0,1,2,3,6,7,8,9,10,11,12,13,14","0,1,2,3,6,7,8,9,14,15,16,17,18","0,1,4,5,6,7,12,13,14,15,18,19,20","0,1,4,5,8,9,10,11,16,17,18,19,22","0,1,4,5,8,9,12,13,16,17,20,21,22","0,1,4,5,8,9,12,13,16,17,24,25,26","0,1,4,5,8,9,12,13,16,17,24,25,28"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 7 safeload labels.
		/// </summary>
		private List<string> GetSafeloadModeOptions7(){
			List<string> options= (new List<string>());
			string[] values={"Input Enable","Input Status","Safeload Enable","Safeload Status"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 7 divider labels. Unlike the other divider getters, this one casts the array to
		/// IEnumerable&lt;string&gt;, which gives the same two entries.
		/// </summary>
		private List<string> GetDividerRatioOptions7(){
			List<string>options= (new List<string>());
			string[] values={"1/2","1/4"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 7 clock-divide labels.
		/// </summary>
		private List<string> GetClockDivideOptions7(){
			List<string>options=new List<string>();
			string[] values=new string[]{"Divide by 2 when 24kHz & 7.1 ch","Divide by 2 when 24kHz"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 7 sample-rate labels.
		/// </summary>
		private List<string> GetSampleRateOptions7(){
			List<string> options=new List<string>();
			string[] values=new string[]{"96k*2 Or 48k*4","48k*2 Or 24k*4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 7 channel-map labels.
		/// </summary>
		private List<string> GetChannelMapOptions7(){
			List<string> options= (new List<string>());
			string[] values={"0,1,2,3,4,5,6,7,8,9,10,11,12","0,1,2,3,6,7,8,9,10,11,12,13,14","0,1,2,3,6,7,8,9,14,15,16,17,18","0,1,4,5,6,7,12,13,14,15,18,19,20","0,1,4,5,8,9,10,11,16,17,18,19,22","0,1,4,5,8,9,12,13,16,17,20,21,22","0,1,4,5,8,9,12,13,16,17,24,25,26","0,1,4,5,8,9,12,13,16,17,24,25,28"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 8 safeload labels.
		/// </summary>
		private List<string> GetSafeloadModeOptions8(){
			List<string> options= (new List<string>());
			string[] values={"Input Enable","Input Status","Safeload Enable","Safeload Status"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 8 divider labels.
		/// </summary>
		private List<string> GetDividerRatioOptions8(){
			List<string>options= (new List<string>());
			string[] values= {"1/2","1/4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 8 clock-divide labels.
		/// </summary>
		private List<string> GetClockDivideOptions8(){
			List<string>options=new List<string>();
			string[] values=new string[]{"Divide by 2 when 24kHz & 7.1 ch","Divide by 2 when 24kHz"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 8 sample-rate labels.
		/// </summary>
		private List<string> GetSampleRateOptions8(){
			List<string> options=new List<string>();
			string[] values=new string[]{"96k*2 Or 48k*4","48k*2 Or 24k*4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 8 channel-map labels, the last channel-map getter; group 9 has none.
		/// </summary>
		private List<string> GetChannelMapOptions8(){
			List<string> options= (new List<string>());
			string[] values={"0,1,2,3,4,5,6,7,8,9,10,11,12","0,1,2,3,6,7,8,9,10,11,12,13,14","0,1,2,3,6,7,8,9,14,15,16,17,18","0,1,4,5,6,7,12,13,14,15,18,19,20","0,1,4,5,8,9,10,11,16,17,18,19,22","0,1,4,5,8,9,12,13,16,17,20,21,22","0,1,4,5,8,9,12,13,16,17,24,25,26","0,1,4,5,8,9,12,13,16,17,24,25,28"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 9 safeload labels, four entries in the same order as the earlier groups.
		/// </summary>
		private List<string> GetSafeloadModeOptions9(){
			List<string> options= (new List<string>());
			string[] values={"Input Enable","Input Status","Safeload Enable","Safeload Status"}
			;
			options.AddRange((IEnumerable<string>)values);
			return options;
		}
		/// <summary>
		/// Group 9 divider labels, "1/2" at index 0 and "1/4" at index 1.
		/// </summary>
		private List<string> GetDividerRatioOptions9(){
			List<string> options=new List<string>();
			string[] values={"1/2","1/4"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 9 clock-divide labels, the same two strings in the same order.
		/// </summary>
		private List<string> GetClockDivideOptions9(){
			List<string> options=new List<string>();
			string[] values= {"Divide by 2 when 24kHz & 7.1 ch","Divide by 2 when 24kHz"}
			;
			options.AddRange(values);
			return options;
		}
		/// <summary>
		/// Group 9 sample-rate labels. Like every getter here, it returns a two-element list that
		/// is never empty or null.
		/// </summary>
		private List<string> GetSampleRateOptions9(){
			List<string> options=new List<string>();
			string[] values=new string[]{"96k*2 Or 48k*4","48k*2 Or 24k*4"}
			;
			options.AddRange(values);
			return options;
		}
	}
}
