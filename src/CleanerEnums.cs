using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    //The possible results of cleaning data
    public enum CleanerResult
    {
        /// <summary>
        /// No values are assigned, so SUCCESS is 0 and the default; inserting or reordering members
        /// renumbers every member after it.
        /// </summary>
        SUCCESS,
        USER_CANCELED,
        NO_GOOD_GPS_FIX,
        NOTHING_TO_CLEAN,
        FILE_DOES_NOT_EXIST,
        UNDEFINED,
        INVALID_YEAR,
        EXCEPTION
    }

    //Describes the intensity of cleaning the file
    public enum CleaningLevel
    {
        /// <summary>
        /// MANUAL is 0, so an unset CleaningLevel reads as MANUAL.
        /// </summary>
        MANUAL,
        SEMI_AUTOMATIC,
        FULL_AUTOMATIC
    }

    //Describes the problems that are associated with bad lines
    public enum LogProblem
    {
        /// <summary>
        /// Numbered from 0 in declaration order; append new problems at the end to keep existing
        /// numbers.
        /// </summary>
        NUMB_OF_FIELDS,
        TEMP_PARSE,
        STEP_PARSE,
        DATE_STAMP,
        TIME_STAMP,
        EASTING,
        NORTHING,
        NAV_STATUS,
        HORIZ_ACCURACY,
        HORIZ_DILUT_PRECISION,
        SAT_VEHICLES,
        BAD_SEGMENT_NO_TEMP_CHANGE,
        BAD_SEGMENT_FOUND_TEMP_CHANGE,
        REMOVED_GPS_SECTION
    }
}
