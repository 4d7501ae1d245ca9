using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
namespace Pelratia.AdvancedServices.Settings
{
	public class MapMenuTemplateParser
	{
		public static string ParseTemplate(MapMenuTemplate template)
		{
			string text = "";
			if (template != null)
			{
				try
				{
					List<string> list = template.Template.Split(new char[]
					{
						'\n'
					}).ToList<string>();
					list.RemoveAt(0);
					string text2 = MapMenuTemplateParser.SafeMenuContent(list[list.Count - 1]);
					NameValueItemCollection nameValueItemCollection = new NameValueItemCollection();
					for (int i = 0; i < list.Count - 1; i++)
					{
						string[] array = list[i].Split(new char[]
						{
							'{'
						});
						int num = array.Count<string>();
						array[0] = array[0].Remove(0, 1);
						array[1] = MapMenuTemplateParser.MakeStyleRuleSafe(array[1]);
						if (num == 2)
						{
							nameValueItemCollection.Add(new NameValueItem
							{
								Key = array[0].Trim().ToLower(),
								Value = array[1]
							});
						}
					}
					text = MapMenuTemplateParser.ParseContent(nameValueItemCollection, text2);
					text = text.Replace("\"", "\\'");
					char[] array2 = text.ToCharArray();
					bool flag = false;
					string text3 = "";
					char[] array3 = array2;
					for (int j = 0; j < array3.Length; j++)
					{
						char c = array3[j];
						if (c == '>')
						{
							flag = true;
						}
						else if (flag && (c == '<' || c != ' '))
						{
							flag = false;
						}
						if (c != ' ' || !flag)
						{
							text3 += c;
						}
					}
					text = text3;
				}
				catch (Exception ex)
				{
					Application.WriteLog(ex);
				}
			}
			return text.Trim();
		}
		private static string ParseContent(NameValueItemCollection styles, string source)
		{
			string result = "";
			try
			{
				XElement node = XElement.Parse(source);
				MapMenuTemplateParser.Process(styles, node);
				result = node.ToString();
				result = result.Replace("<document>", string.Empty);
				result = result.Replace("</document>", string.Empty);
				result = result.Replace("\r\n", string.Empty);
			}
			catch (Exception ex)
			{
				Application.WriteLog(ex);
			}
			return result;
		}
		private static void Process(NameValueItemCollection styles, XElement node)
		{
			try
			{
				IEnumerable<XElement> classElements = from el in node.Elements()
				where el.Attribute("class") != null
				select el;
				using (IEnumerator<XElement> enumerator = classElements.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						XElement current = enumerator.Current;
						MapMenuTemplateParser.Process(styles, current, 0);
					}
				}
			}
			catch (Exception ex)
			{
				Application.WriteLog(ex);
			}
		}
		private static void Process(NameValueItemCollection styles, XElement element, int level)
		{
			try
			{
				if (element.Attributes().Count<XAttribute>() > 0)
				{
					string className = element.Attribute("class").Value;
					string newAttributeValue = styles.SingleOrDefault((NameValueItem s) => s.Key.ToLower() == className.ToLower()).Value as string;
					element.Attributes().Remove();
					element.SetAttributeValue("style", newAttributeValue.Trim());
				}
				foreach (XElement current in element.Elements())
				{
					MapMenuTemplateParser.Process(styles, current, level + 1);
				}
			}
			catch (Exception ex)
			{
				Application.WriteLog(ex);
			}
		}
		private static string MakeStyleRuleSafe(string source)
		{
			string text = "";
			try
			{
				source = source.ToLower().Trim();
				source = source.Replace("'", "");
				source = source.Replace(": ", ":");
				source = source.Remove(source.Length - 2, 2);
				List<string> list = new List<string>
				{
					"font-weight",
					"text-decoration",
					"color",
					"background",
					"background-color",
					"text-align"
				};
				foreach (string current in source.Split(new char[]
				{
					';'
				}).ToList<string>())
				{
					List<string> list2 = current.Split(new char[]
					{
						':'
					}).ToList<string>();
					if (list.Contains(list2[0].Trim()))
					{
						text = text + list2[0].Trim() + ":" + list2[1].Trim() + ";";
					}
				}
			}
			catch (Exception ex)
			{
				Application.WriteLog(ex);
			}
			return text;
		}
		private static string SafeMenuContent(string source)
		{
			string result = "";
			try
			{
				List<string> list = new List<string>();
				list.Add("</style>");
				list.Add("</head>");
				list.Add("<body>");
				list.Add("</body>");
				list.Add("</html>");
				foreach (string current in list)
				{
					source = source.Replace(current, string.Empty);
				}
				result = "<document>" + source.Replace("\\", "") + "</document>";
			}
			catch (Exception ex)
			{
				Application.WriteLog(ex);
			}
			return result;
		}
		public static string ParseDataToPlaceHolder(string template, string placeholder, string data)
		{
			try
			{
				template = template.Replace(placeholder, data);
			}
			catch
			{
			}
			return template;
		}
	}
}
