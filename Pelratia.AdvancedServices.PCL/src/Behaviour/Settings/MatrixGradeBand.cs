/*
 * Models one grade band: a threshold score, a short grade label, a drawing shape and three colour
 * strings, tied to a matrix through MatrixId. LoadFromReader maps one row of
 * TR_PerformanceMatrixGradeBands onto the fields, and Save writes the current values back as a
 * single INSERT under the object's Transaction. Static helpers return the CREATE TABLE, index,
 * clear and XML-driven insert statements for the same table. Their column list must stay in step
 * with LoadFromReader and Save. PointCount and InnerRadius turn ShapeFormat into the figures used
 * to draw the band's marker.
 */
using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using System.Data;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixGradeBand : CompanyDataObject, ICloneable
    {
        #region Fields and Properties

        /// <summary>
        /// Links the band to its matrix; MatrixGradeBandCollection.Fill selects bands by this
        /// value.
        /// </summary>
        private long matrixId;
        private double threshold;
        private string grade;
        /// <summary>
        /// Selects the marker shape; PointCount and InnerRadius both derive from it and treat any
        /// value outside 1 to 6 the same way as 0.
        /// </summary>
        private int shapeFormat;
        /// <summary>
        /// The colour strings and grade start as empty strings from the constructor, so a new band
        /// does not send null to the NOT NULL columns unless a setter stores null.
        /// </summary>
        private string shapeBackgroundColorString;
        private string shapeBorderColorString;
        private string textColorString;

        public long MatrixId
        {
            get { return matrixId; }
            set
            {
                if (OnPropertyChanging(matrixId, value))
                {
                    matrixId = value;
                    OnValidateProperty("MatrixId");
                    OnPropertyChanged("MatrixId");
                }
            }
        }

        /// <summary>
        /// Minimum score required for this band. Scores between this and the next banding upwards are classed in this band.
        /// </summary>
        public double Threshold
        {
            get { return threshold; }
            set
            {
                if (OnPropertyChanging(threshold, value))
                {
                    threshold = value;
                    OnValidateProperty("Threshold");
                    OnPropertyChanged("Threshold");
                }
            }
        }

        /// <summary>
        /// Single character representing the banding. e.g. A, B, !, $
        /// </summary>
        public string Grade
        {
            get { return grade; }
            set
            {
                if (OnPropertyChanging(grade, value))
                {
                    grade = value;
                    OnValidateProperty("Grade");
                    OnPropertyChanged("Grade");
                }
            }
        }

        /// <summary>
        /// How to draw this banding
        /// 0 = Circle
        /// 1 = 5 point star
        /// 2 = 10 point star
        /// 3 = Diamond
        /// 4 = Pentagon
        /// 5 = Hexagon
        /// 6 = Octagonal
        /// </summary>
        public int ShapeFormat
        {
            get { return shapeFormat; }
            set
            {
                if (OnPropertyChanging(shapeFormat, value))
                {
                    shapeFormat = value;
                    OnValidateProperty("ShapeFormat");
                    OnPropertyChanged("ShapeFormat");
                }
            }
        }

        /// <summary>
        /// 0xRRGGBB format to represent the background color
        /// </summary>
        public string ShapeBackgroundColorString
        {
            get { return shapeBackgroundColorString; }
            set
            {
                if (OnPropertyChanging(shapeBackgroundColorString, value))
                {
                    shapeBackgroundColorString = value;
                    OnValidateProperty("ShapeBackgroundColorString");
                    OnPropertyChanged("ShapeBackgroundColorString");
                }
            }
        }

        /// <summary>
        /// 0xRRGGBB format to represent the border color
        /// </summary>
        public string ShapeBorderColorString
        {
            get { return shapeBorderColorString; }
            set
            {
                if (OnPropertyChanging(shapeBorderColorString, value))
                {
                    shapeBorderColorString = value;
                    OnValidateProperty("ShapeBorderColorString");
                    OnPropertyChanged("ShapeBorderColorString");
                }
            }
        }

        /// <summary>
        /// 0xRRGGBB format to represent the label text color
        /// </summary>
        public string TextColorString
        {
            get { return textColorString; }
            set
            {
                if (OnPropertyChanging(textColorString, value))
                {
                    textColorString = value;
                    OnValidateProperty("TextColorString");
                    OnPropertyChanged("TextColorString");
                }
            }
        }

        #endregion

        #region Constructors
        public MatrixGradeBand()
        {
            grade = "";
            shapeBackgroundColorString = "";
            shapeBorderColorString = "";
            textColorString = "";
        }
        #endregion

        #region Public Methods

        public object Clone()
        {
            // MemberwiseClone copies every field; the fields declared here are value types or
            // immutable strings, so the copy can be edited without affecting the original.
            // MarkClean is applied to the copy only, leaving the source's state as it was.
            MatrixGradeBand newMatrixGradeBand = (MatrixGradeBand) this.MemberwiseClone();
            newMatrixGradeBand.MarkClean();
            return newMatrixGradeBand;
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // Id is set through the base property, but the remaining values are assigned straight
            // to fields, so loading raises no change or validation notifications. The column names
            // read here must match those written by Save and created by CreateTableCommand.
            Id = reader["ID"].GetValue<long>();
            matrixId = reader["MatrixID"].GetValue<long>();
            threshold = reader["Threshold"].GetValue<double>();
            grade = reader["Grade"].GetValue<string>();
            shapeFormat = reader["ShapeFormat"].GetValue<int>();
            shapeBackgroundColorString = reader["ShapeBackgroundColorString"].GetValue<string>();
            shapeBorderColorString = reader["ShapeBorderColorString"].GetValue<string>();
            textColorString = reader["TextColorString"].GetValue<string>();
        }

        public override void Save()
        {
            // Builds one INSERT from the current field values and runs it under the object's
            // Transaction. The parameter sizes for Grade (2) and the colour strings (16) match the
            // column definitions in CreateTableCommand.
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = @"INSERT INTO TR_PerformanceMatrixGradeBands (ID, MatrixID, Threshold, Grade, ShapeFormat, ShapeBackgroundColorString, ShapeBorderColorString, TextColorString) VALUES 
                    (@ID, @MatrixID, @Threshold, @Grade, @ShapeFormat, @ShapeBackgroundColorString, @ShapeBorderColorString, @TextColorString);";
                
                DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.Int).Value = Id;
                DatabaseCommand.Add(cmd.Parameters, "@MatrixID", SqlDbType.Int).Value = matrixId;
                DatabaseCommand.Add(cmd.Parameters, "@Threshold", SqlDbType.Float).Value = threshold;
                DatabaseCommand.Add(cmd.Parameters, "@Grade", SqlDbType.NVarChar, 2).Value = grade;
                DatabaseCommand.Add(cmd.Parameters, "@ShapeFormat", SqlDbType.Int).Value = shapeFormat;
                DatabaseCommand.Add(cmd.Parameters, "@ShapeBackgroundColorString", SqlDbType.VarChar, 16).Value = shapeBackgroundColorString;
                DatabaseCommand.Add(cmd.Parameters, "@ShapeBorderColorString", SqlDbType.VarChar, 16).Value = shapeBorderColorString;
                DatabaseCommand.Add(cmd.Parameters, "@TextColorString", SqlDbType.VarChar, 16).Value = textColorString;
                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
            }
        }
        #endregion

        #region Parsing and Creation

        /// <summary>
        /// Builds an INSERT for one band from an XML element. The dictionary keys are spelled like
        /// the properties (Id, MatrixId) rather than the columns, and each is paired with the type
        /// expected for its value.
        /// </summary>
        public static string GenerateInsert(XElement matrixGradeBand)
        {
            return SqlHelper.GenerateInsert
                (
                    matrixGradeBand,
                    new Dictionary<object, Type>
                        {
                            {"Id", typeof (long)},
                            {"MatrixId", typeof (long)},
                            {"Threshold", typeof (double)},
                            {"Grade", typeof (string)},
                            {"ShapeFormat", typeof (int)},
                            {"ShapeBackgroundColorString", typeof (string)},
                            {"ShapeBorderColorString", typeof (string)},
                            {"TextColorString", typeof (string)}
                        }
                );
        }

        #region method InsertSql
        /// <summary>
        /// Statement prefix ending at VALUES with a trailing space, so value tuples can be
        /// appended; its column order matches Save and CreateTableCommand.
        /// </summary>
        public const string InsertSql =
            @"INSERT INTO TR_PerformanceMatrixGradeBands (ID, MatrixID, Threshold, Grade, ShapeFormat, ShapeBackgroundColorString, ShapeBorderColorString, TextColorString) VALUES ";
        #endregion
        #region method CreateTableCommand
        /// <summary>
        /// Every column is NOT NULL and no key or unique constraint is declared; Grade is limited
        /// to two characters and each colour string to 16.
        /// </summary>
        public static string CreateTableCommand()
        {
            return @"CREATE TABLE TR_PerformanceMatrixGradeBands (
	[ID] [BIGINT] NOT NULL,
	[MatrixID] [BIGINT] NOT NULL,
	[Threshold] [float] NOT NULL,
	[Grade] [nvarchar](2) NOT NULL,
	[ShapeFormat] [int] NOT NULL,
	[ShapeBackgroundColorString] [varchar](16) NOT NULL,
	[ShapeBorderColorString] [varchar](16) NOT NULL,
	[TextColorString] [varchar](16) NOT NULL);";
        }

        /// <summary>
        /// Non-unique index on MatrixID, the column that MatrixGradeBandCollection.Fill filters on.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return @"CREATE INDEX [IX_TR_PerformanceMatrixGradesBands_MatrixId] ON [TR_PerformanceMatrixGradeBands]
	([MatrixID] ASC);";

        }
        #endregion

        #region method ClearTableCommand
        /// <summary>
        /// Removes the bands of every matrix, not just one.
        /// </summary>
        public static string ClearTableCommand()
        {
            return @"DELETE FROM TR_PerformanceMatrixGradeBands;";
        }
        #endregion

        #endregion

        /// <summary>
        /// Worked cases: ShapeFormat 3 gives 4, 6 gives 8, and 0 or any unlisted value such as 9
        /// falls to the default of 50. Formats 1 and 4 both yield 5, so PointCount alone does not
        /// tell them apart; InnerRadius does (0.76 against 1.0).
        /// </summary>
        public int PointCount
        {
            get
            {
                switch (shapeFormat)
                {
                    case 1:
                        return 5;
                    case 2:
                        return 10;
                    case 3:
                        return 4;
                    case 4:
                        return 5;
                    case 5:
                        return 6;
                    case 6:
                        return 8;
                    default:
                        return 50;
                }
            }
        }

        /// <summary>
        /// Only formats 1 and 2, the two stars in the ShapeFormat comment, get a value below 1.0
        /// (0.76 and 0.7). Every other format, including unknown ones, returns 1.0.
        /// </summary>
        public double InnerRadius
        {
            get
            {
                switch (shapeFormat)
                {
                    case 1:
                        return 0.76;
                    case 2:
                        return 0.7;
                    default:
                        return 1.0;
                }
            }
        }
    }
}
