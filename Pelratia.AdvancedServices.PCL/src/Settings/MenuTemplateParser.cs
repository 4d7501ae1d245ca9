/*
 * Builds HTML tooltip text for map points by filling stored templates with values read from domain
 * objects. Each tooltip method wraps its inputs in a MenuTemplateDataWrapper and selects the
 * template and field definitions for one template type. For every field whose placeholder appears
 * in the template, it resolves the field's ObjectHandlerProperty path with GetProperty, which
 * walks dotted paths by reflection with help from GetNextTypeName. The resolved text replaces
 * every occurrence of the placeholder, and "No data found" is written when nothing resolves.
 * Fridge data is either rendered through a second template or passed in ready-made, then spliced
 * into the vehicle template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.Net;

namespace Pelratia.AdvancedServices.Settings
{
	public static class MenuTemplateParser
	{
		/// <summary>
		/// Returns the filled vehicle template, or an empty string if there are no vehicle fields,
		/// the template is empty, or any step throws. The outer catch swallows every failure.
		/// </summary>
		public static String GetUnitPointTooltipTemplatedContent(Vehicle vehicle,
			                                                     LocationHistory history,
			                                                     Driver driver1,
			                                                     Driver driver2,
			                                                     MapMenuTemplateCollection templates,
			                                                     MapMenuTemplateFieldCollection templateFields)
		{
			// Field paths start from the wrapper's property names, so a path begins with Vehicle,
			// LocationHistory, Driver1 or Driver2.
			var m = new MenuTemplateDataWrapper {Vehicle = vehicle, LocationHistory = history, Driver1 = driver1, Driver2 = driver2};
			var tooltip = "";

			try
			{
				// Fridge fields fill only the separate fridge template. The main loop is driven by
				// the NewVehicle fields.
				var fridgeFields = templateFields.Where(t => t.TemplateType == MapMenuTemplateType.NewFridgeData).ToList();
				var templateFields2 = templateFields.Where(t => t.TemplateType == MapMenuTemplateType.NewVehicle).ToList();

				//get the map templates
				var template = templates.SingleOrDefault(t => t.TemplateType == MapMenuTemplateType.NewVehicle)
				                        .Template;

				// SingleOrDefault throws if more than one template has the type, and reading
				// .Template throws if none has it. In both cases the outer catch returns an empty
				// tooltip.
				var fTemplate = templates.SingleOrDefault(t => t.TemplateType == MapMenuTemplateType.NewFridgeData)
				                         .Template;

				// value is shared across fields and is cleared when a lookup throws.
				var value = "";
				// Rendering happens only when vehicle fields exist and the template text is
				// non-empty.
				if (templateFields2.Count > 0 && !String.IsNullOrEmpty(template))
				{
					foreach (var t in templateFields2)
					{
						// Fields bound to Manifest are skipped, so their placeholders stay in the
						// output as written.
						if (t.ObjectHandlerProperty != "Manifest" && t.ObjectHandlerProperty != "FridgeData")
						{
							//Parse non fridge data
							if (template.Contains(t.FieldName))
							{
								try
								{
									var properties = GetProperty(t.ObjectHandlerProperty, m);
									if (properties != null)
									{
										// Values reached through a dotted path are HTML-encoded. A
										// value read straight off the wrapper is inserted as its
										// plain ToString text.
										if (t.ObjectHandlerProperty.Contains('.'))
											value = HttpUtility.HtmlEncode(properties.ToString());
										else
											value = properties.ToString();
									}
									else
										value = "";
								}
								catch
								{
									value = "";
								}

								//set the info against the template
								if (!String.IsNullOrEmpty(value))
									template = template.Replace(t.FieldName, value);
								else
									template = template.Replace(t.FieldName, "No data found");
							}
						}
						else if (t.ObjectHandlerProperty == "FridgeData")
						{
							//Parse the fridge data
							var fridgeValue = "";

							// When the location's fridge data is flagged new, the {FridgeData}
							// marker is removed and the fridge template is not rendered.
							if (!history.FridgeData.IsNew)
							{
								foreach (var f in fridgeFields)
								{
									// fTemplate is rewritten in place and Replace changes every
									// occurrence. A second FridgeData field in the vehicle loop
									// therefore finds the fridge placeholders already filled.
									if (fTemplate.Contains(f.FieldName))
									{
										try
										{
											var result = GetProperty(f.ObjectHandlerProperty, m);
											if (result != null)
											{
												if (f.ObjectHandlerProperty.Contains('.'))
													fridgeValue = HttpUtility.HtmlEncode(
														result.ToString());
												else
													fridgeValue = result.ToString();
											}
											else
												fridgeValue = "";
										}
										catch
										{
											//Do nothing
										}

										if (!String.IsNullOrEmpty(fridgeValue))
											fTemplate = fTemplate.Replace(f.FieldName, fridgeValue);
										else
											fTemplate = fTemplate.Replace(f.FieldName, "No data found");
									}
								}

								// The filled fridge block goes in at the literal {FridgeData}
								// marker, not at the field's own FieldName.
								template = template.Replace("{FridgeData}", fTemplate);
							}
							else
								template = template.Replace("{FridgeData}", "");
						}
					}

					// Job content is not rendered in this tooltip, so its marker is stripped.
					if (template.Contains("{Jobs}"))
					{
						template = template.Replace("{Jobs}", "");
					}

					tooltip = template;
				}
			}
			catch
			{
				//Do nothing
			}

			return tooltip;
		}

		/// <summary>
		/// Performs the same substitution as the live tooltip, but fridge output arrives
		/// pre-rendered in fridgeContent. It is placed at the FridgeData field's own placeholder,
		/// and {Jobs} is not stripped.
		/// </summary>
		public static String GetUnitHistoryPointTooltipTemplatedContent(Vehicle vehicle,
			                                                            LocationHistory history,
			                                                            Driver driver1,
			                                                            Driver driver2,
			                                                            String fridgeContent,
			                                                            MapMenuTemplateCollection templates,
			                                                            MapMenuTemplateFieldCollection templateFields)
		{
			var m = new MenuTemplateDataWrapper {Vehicle = vehicle, LocationHistory = history, Driver1 = driver1, Driver2 = driver2};
			var tooltip = "";

			try
			{
				var templateFields2 = templateFields.Where(t => t.TemplateType == MapMenuTemplateType.NewVehicle).ToList();

				//get the map templates
				var template = templates.SingleOrDefault(t => t.TemplateType == MapMenuTemplateType.NewVehicle)
				                        .Template;

				var value = "";
				if (templateFields2.Count > 0 && !String.IsNullOrEmpty(template))
				{
					foreach (var t in templateFields2)
					{
						//Parse non fridge data
						if (t.ObjectHandlerProperty != "Manifest" && t.ObjectHandlerProperty != "FridgeData")
						{
							if (template.Contains(t.FieldName))
							{
								try
								{
									var properties = GetProperty(t.ObjectHandlerProperty, m);
									if (properties != null)
									{
										if (t.ObjectHandlerProperty.Contains('.'))
											value = HttpUtility.HtmlEncode(properties.ToString());
										else
											value = properties.ToString();
									}
									else
										value = "";
								}
								catch
								{
									//Do nothing
								}

								//set the info against the template
								if (!String.IsNullOrEmpty(value))
									template = template.Replace(t.FieldName, value);
								else
									template = template.Replace(t.FieldName, "No data found");
							}
						}
						else if (t.ObjectHandlerProperty == "FridgeData")
						{
							// A null or empty fridgeContent removes the placeholder instead of
							// writing "No data found".
							if (!String.IsNullOrEmpty(fridgeContent))
								template = template.Replace(t.FieldName, fridgeContent);
							else
								template = template.Replace(t.FieldName, "");
						}
					}

					tooltip = template;
				}
			}
			catch
			{
				//Do nothing
			}

			return tooltip;
		}

		/// <summary>
		/// Used for builing a content string with templated content from the map menu templates
		/// </summary>
		public static String GetManifestPointTooltipTemplatedContent(Manifest manifest,
			                                                         JobStatus jobStatus,
			                                                         Int32 itemOrder,
			                                                         String type,
			                                                         Boolean showFull,
			                                                         MapMenuTemplateCollection templates,
			                                                         MapMenuTemplateFieldCollection templateFields)
		{
			var m = new MenuTemplateDataWrapper {Manifest = manifest, MarkerType = type};

			// Fields come from the Load type while the template comes from NewLoad. Only Load
			// fields whose placeholder text appears in the NewLoad template have any effect.
			var templateFields2 = templateFields.Where(t => t.TemplateType == MapMenuTemplateType.Load).ToList();

			//get the map templates
			var load = templates.SingleOrDefault(t => t.TemplateType == MapMenuTemplateType.NewLoad).Template;

			var tooltip = "";
			var value = "";
			// Unlike the vehicle methods, this one has no outer try, so a missing template, status
			// or address throws to the caller. Only individual property lookups are caught.
			if (showFull)
			{
				if (templateFields2.Count > 0)
				{
					foreach (var t in templateFields2)
					{
						if (load.Contains(t.FieldName))
						{
							try
							{
								var properties = GetProperty(t.ObjectHandlerProperty, m);
								if (properties != null)
								{
									if (t.ObjectHandlerProperty.Contains('.'))
										value = HttpUtility.HtmlEncode(properties.ToString());
									else
										value = properties.ToString();
								}
								else
									value = "";
							}
							catch
							{
								//Do nothing
							}

							//set the info against the template
							if (!String.IsNullOrEmpty(value))
								load = load.Replace(t.FieldName, value);
							else
								load = load.Replace(t.FieldName, "No data found");
						}
					}
				}

				//The content is 'new style'
				if (load.Length > 0)
					tooltip = load;
			}
			else
			{
				//The content is 'old style'
				var content = "<strong>Third party job</strong><br />";
				// For type C this produces a bold heading line, then "C - " followed by the status
				// text, then the message time, then the collection postcode.
				content += type + " - " + manifest.Status.Status + "<br />";
				content += manifest.Status.MessageDateTimeString + "<br />";

				// Only C and D append a postcode. Any other marker type ends after the time line.
				switch (type)
				{
					case "C":
						content += manifest.CollectionAddress.Postcode;
						break;
					case "D":
						content += manifest.DeliveryAddress.Postcode;
						break;
				}

				tooltip = content;
			}

			return tooltip;
		}

		/// <summary>
		/// Returns true only when Application.CreatorId equals 1.
		/// </summary>
		public static Boolean IsHaulierSession()
		{
			//Is this a haulier login?
			var haulierLogin = false;
			if (Application.CreatorId == 1)
				haulierLogin = true;

			return haulierLogin;
		}

		/// <summary>
		/// Helper method to get the value of a property that is at depth 2+
		/// </summary>
		public static object GetProperty(String propertyName, object source)
		{
			// Resolves a path such as A.B.C by reading A on source, then recursing with B.C on
			// that value. A null value anywhere along the path yields null. Type.GetProperty
			// returns null for a name the type lacks, so an unknown segment throws
			// NullReferenceException, which the tooltip methods catch.
			if (source != null)
			{
				var type = source.GetType();

				if (!propertyName.Contains('.'))
				{
					//only one property to go down, return now
					return type.GetProperty(propertyName).GetValue(source, null);
				}
				else
				{
					//more than one field to search through. Return a new call to this method
					var list = propertyName.Split(new[] {'.'}).ToList();
					// GetNextTypeName drops the first segment, so [A, B, C] becomes B.C. The first
					// segment's value becomes the next source object.
					return GetProperty(GetNextTypeName(list), type.GetProperty(list[0]).GetValue(source, null));
				}
			}

			return null;
		}

		/// <summary>
		/// Helper method to build the string input for the property
		/// </summary>
		public static String GetNextTypeName(List<String> source)
		{
			var result = "";
			// Joins every element after the first with a trailing dot, then trims that dot: [A, B,
			// C] builds "B.C." and returns "B.C". GetProperty calls it only for split paths, which
			// have at least two elements.
			for (var i = 1; i <= source.Count - 1; i++)
			{
				result += (source[i] + ".");
			}

			//remove the ending '.'
			result = result.Remove(result.Length - 1, 1);

			return result;
		}
	}
}
