/*
 * Defines a small in-memory test questionnaire and a factory that builds one. A Header holds
 * Groups, each Group holds GroupItems, and each GroupItem carries an input type, title, label,
 * option list, a display flag and a numeric range. The classes are plain containers with no
 * validation or change notification, and their constructors give every string "" and every list an
 * empty instance. ObjectFactory.FetchTestData returns a newly built Header of three groups with
 * ten items each, covering text, numeric, up-down, drop-down and yes/no inputs.
 */
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
  /// <summary>
  /// Root of the test tree: a title plus an ordered list of groups.
  /// </summary>
  public class Header
  {
    string title;
    /// <summary>
    /// Starts as an empty list, so groups can be added to a new Header without a null check. The
    /// setter can still replace it with any list, or with null.
    /// </summary>
    List<Group> groupCollection;
    public string Title
    {
      get
      {
        return title;
      }

      set
      {
        title = value;
      }
    }
    /// <summary>
    /// The getter returns the stored list itself, so adding through it changes this Header.
    /// </summary>
    public List<Group> GroupCollection
    {
      get
      {
        return groupCollection;
      }

      set
      {
        groupCollection = value;

      }
    }

    /// <summary>
    /// Object initializers run after this constructor, so the values given in FetchTestData replace
    /// these defaults.
    /// </summary>
    public Header()
    {
      title = "";
      groupCollection = new List<Group>();
    }

  }
  /// <summary>
  /// One titled section of the test tree, holding its items in display order.
  /// </summary>
  public class Group
  {
    private string title;
    /// <summary>
    /// Created empty in the constructor, like Header's list, and replaceable through the setter.
    /// </summary>
    private List<GroupItem> groupItemCollection;

    public string Title
    {
      get
      {
        return title;
      }

      set
      {
        title = value;
      }
    }

    public List<GroupItem> GroupItemCollection
    {
      get
      {
        return groupItemCollection;
      }

      set
      {
        groupItemCollection = value;

      }
    }

    public Group()
    {
      title = "";
      groupItemCollection = new List<GroupItem>();
    }
  }

  /// <summary>
  /// One test question. The constructor leaves inputType, rangeMin and rangeMax unset, so they keep
  /// language defaults: the enum's zero value and 0.0.
  /// </summary>
  public class GroupItem
  {
    private TestInputType inputType;
    private string title;
    private string label;
    /// <summary>
    /// Choices for a drop-down item; every other item in FetchTestData gets an empty list.
    /// </summary>
    private List<string> options;
    private bool displayAdditional;
    /// <summary>
    /// Bounds for numeric items; in the test data, only the NumericTextBox and NumericUpDown items
    /// give a bound a non-zero value.
    /// </summary>
    private double rangeMin;
    private double rangeMax;


    /// <summary>
    /// The property has the same name as its enum type. In an initializer such as TestInputType =
    /// TestInputType.Textbox, the left side is this property and the right side resolves to the
    /// enum member, as C# allows for a member named after its own type.
    /// </summary>
    public TestInputType TestInputType
    {
      get
      {
        return inputType;
      }

      set
      {
        inputType = value;
      }
    }
    public string Title
    {
      get
      {
        return title;
      }

      set
      {
        title = value;
      }
    }
    public string Label
    {
      get
      {
        return label;
      }

      set
      {
        label = value;
      }
    }
    /// <summary>
    /// Assigning Options replaces the list instance. Each item in FetchTestData assigns a new list,
    /// so the list made in the constructor is dropped.
    /// </summary>
    public List<string> Options
    {
      get
      {
        return options;
      }

      set
      {
        options = value;
      }
    }

    /// <summary>
    /// In the test data this flag is true for each Textbox and DropDown item and false for each
    /// numeric and yes/no item.
    /// </summary>
    public bool DisplayAdditional
    {
      get
      {
        return displayAdditional;
      }

      set
      {
        displayAdditional = value;
      }
    }

    /// <summary>
    /// The bounds are doubles, so the integer literals assigned in FetchTestData convert
    /// implicitly.
    /// </summary>
    public double RangeMin
    {
      get
      {
        return rangeMin;
      }

      set
      {
        rangeMin = value;
      }
    }

    public double RangeMax
    {
      get
      {
        return rangeMax;
      }

      set
      {
        rangeMax = value;
      }
    }

    /// <summary>
    /// Setting displayAdditional to false repeats the bool default; only the strings and the
    /// options list need explicit values here.
    /// </summary>
    public GroupItem()
    {
      title = "";
      label = "";
      displayAdditional = false;
      options = new List<string>();
    }
  }

  /// <summary>
  /// Holds only the static factory and keeps no state between calls.
  /// </summary>
  public class ObjectFactory
  {
    /// <summary>
    /// Builds a new tree on every call, so a caller can change the result without affecting later
    /// calls. All thirty items have an empty Label, and titles repeat across groups, with "Test
    /// item one?" appearing three times. An item is therefore identified by its group and position,
    /// not by its title.
    /// </summary>
    public static Header FetchTestData()
    {
      // Collection initializers call Add in the order written, so each list keeps the order shown
      // here.
      Header dataHeader = new Header
      {
        Title = "Test Data  - Dynamic ScrollView",
        GroupCollection = new List<Group>{
                new Group 
                {
                  // Group 1 has Textbox items one to five, then NumericTextBox items six to ten.
                  // Their ranges are written as sums such as 0+10, which C# folds to the constant
                  // 10 at compile time.
                  Title = "Group 1 Data",
                    GroupItemCollection = new List<GroupItem>
                    {
                       new GroupItem {
                         // Each Textbox item sets both bounds to 0 and gets an empty option list.
                         Title = "Test item one?",
                         Label="",
                         DisplayAdditional = true,
                         TestInputType = TestInputType.Textbox,
                         Options = new List<string>(){},
                         RangeMax =0,
                         RangeMin=0
                       },new GroupItem {
                         Title = "Test item two?",
                         Label="",
                         DisplayAdditional = true,
                         TestInputType = TestInputType.Textbox,
                         Options = new List<string>(){},
                         RangeMax =0,
                         RangeMin=0
                       },new GroupItem {
                         Title = "Test item three?",
                         Label="",
                         DisplayAdditional = true,
                          TestInputType = TestInputType.Textbox,
                         Options = new List<string>(){},
                         RangeMax =0,
                         RangeMin=0
                       },new GroupItem {
                         Title = "Test item four?",
                         Label="",
                         DisplayAdditional = true,
                          TestInputType = TestInputType.Textbox,
                         Options = new List<string>(){},
                         RangeMax =0,
                         RangeMin=0
                       },
                       new GroupItem {
                         Title = "Test item five?",
                         Label="",
                         DisplayAdditional = true,
                          TestInputType = TestInputType.Textbox,
                         Options = new List<string>(){},
                         RangeMax =0,
                         RangeMin=0
                       },
                       new GroupItem {
                         Title = "Test item six?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.NumericTextBox,
                          Options = new List<string>(){},
                         RangeMax =0+0,
                         RangeMin=0+10
                       },
                       new GroupItem {
                         Title = "Test item seven?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.NumericTextBox,
                           Options = new List<string>(){},
                         RangeMax =0+0,
                         RangeMin=0+10
                       },
                       new GroupItem {
                         Title = "Test item eight?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.NumericTextBox,
                          Options = new List<string>(){},
                         RangeMax =0+5,
                         RangeMin=0+12
                       },
                       new GroupItem {
                         Title = "Test item nine?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.NumericTextBox,
                          Options = new List<string>(){},
                         RangeMax =0+6,
                         RangeMin=0+9
                       },              
                       new GroupItem {
                         Title = "Test item ten?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.NumericTextBox,
                          Options = new List<string>(){},
                         RangeMax =0+2,
                         RangeMin=0+15
                       },    
                    }

                },
                new Group 
                {
                  Title = "Group 2 Data",
                    GroupItemCollection = new List<GroupItem>
                    {
                       new GroupItem {
                         // Group 2 has five DropDown items, each with its own new list of the same
                         // three options, then five YesNo items with empty options. Only the first
                         // item sets its range explicitly. The rest keep 0.0 from the field
                         // defaults, which gives the same values.
                         Title = "Test item one?",
                         Label="",
                         DisplayAdditional = true,
                         TestInputType = TestInputType.DropDown,
                         Options = new List<string>(){"Option 1","Option 2","Option 3"},
                         RangeMax =0,
                         RangeMin=0
                       },new GroupItem {
                         Title = "Test item two?",
                         Label="",
                         DisplayAdditional = true,
                           TestInputType = TestInputType.DropDown,
                         Options = new List<string>(){"Option 1","Option 2","Option 3"}
                       },new GroupItem {
                         Title = "Test item three?",
                         Label="",
                         DisplayAdditional = true,
                          TestInputType = TestInputType.DropDown,
                         Options = new List<string>(){"Option 1","Option 2","Option 3"}                       },new GroupItem {
                         Title = "Test item four?",
                         Label="",
                         DisplayAdditional = true,
                          TestInputType = TestInputType.DropDown,
                         Options = new List<string>(){"Option 1","Option 2","Option 3"}
                       },
                       new GroupItem {
                         Title = "Test item five?",
                         Label="",
                         DisplayAdditional = true,
                          TestInputType = TestInputType.DropDown,
                         Options = new List<string>(){"Option 1","Option 2","Option 3"}
                       },
                       new GroupItem {
                         Title = "Test item six?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.YesNo,
                          Options = new List<string>()
                       },
                       new GroupItem {
                         Title = "Test item seven?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.YesNo,
                           Options = new List<string>()
                       },
                       new GroupItem {
                         Title = "Test item eight?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.YesNo,
                          Options = new List<string>()
                       },
                       new GroupItem {
                         Title = "Test item nine?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.YesNo,
                          Options = new List<string>()
                       },
                       new GroupItem {
                         Title = "Test item ten?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.YesNo,
                          Options = new List<string>()
                       }                      
                    }
                },
                 new Group 
                {
                  Title = "Group 3 Data",
                    GroupItemCollection = new List<GroupItem>
                    {
                       new GroupItem {
                         // Group 3 repeats group 1's five Textbox items, then has five
                         // NumericUpDown items. Example: item eight has RangeMin 0+3 and RangeMax
                         // 0+15, which gives a range of 3 to 15.
                         Title = "Test item one?",
                         Label="",
                         DisplayAdditional = true,
                         TestInputType = TestInputType.Textbox,
                         Options = new List<string>(){},
                         RangeMax =0,
                         RangeMin=0
                       },new GroupItem {
                         Title = "Test item two?",
                         Label="",
                         DisplayAdditional = true,
                         TestInputType = TestInputType.Textbox,
                         Options = new List<string>(){},
                         RangeMax =0,
                         RangeMin=0
                       },new GroupItem {
                         Title = "Test item three?",
                         Label="",
                         DisplayAdditional = true,
                          TestInputType = TestInputType.Textbox,
                         Options = new List<string>(){},
                         RangeMax =0,
                         RangeMin=0
                       },new GroupItem {
                         Title = "Test item four?",
                         Label="",
                         DisplayAdditional = true,
                          TestInputType = TestInputType.Textbox,
                         Options = new List<string>(){},
                         RangeMax =0,
                         RangeMin=0
                       },
                       new GroupItem {
                         Title = "Test item five?",
                         Label="",
                         DisplayAdditional = true,
                          TestInputType = TestInputType.Textbox,
                         Options = new List<string>(){},
                         RangeMax =0,
                         RangeMin=0
                       },
                       new GroupItem {
                         Title = "Test item six?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.NumericUpDown,
                          Options = new List<string>(){},
                         RangeMax =0+12,
                         RangeMin=0+10
                       },
                       new GroupItem {
                         Title = "Test item seven?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.NumericUpDown,
                           Options = new List<string>(){},
                         RangeMax =0+10,
                         RangeMin=0+0
                       },
                       new GroupItem {
                         Title = "Test item eight?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.NumericUpDown,
                          Options = new List<string>(){},
                         RangeMax =0+15,
                         RangeMin=0+3
                       },
                       new GroupItem {
                         Title = "Test item nine?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.NumericUpDown,
                          Options = new List<string>(){},
                         RangeMax =0+9,
                         RangeMin=0+6
                       },              
                       new GroupItem {
                         Title = "Test item ten?",
                         Label="",
                         DisplayAdditional = false,
                         TestInputType = TestInputType.NumericUpDown,
                          Options = new List<string>(){},
                         RangeMax =0+15,
                         RangeMin=0+2
                       },    
                    }
                }
            }
      };
      // The finished Header holds three groups of ten items; nothing is cached or shared between
      // calls.
      return dataHeader;
    }
  }
}
