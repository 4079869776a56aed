/*
 * Holds the state of one image job: its MainForm, its PhotoItem, and text, number, option and flag
 * fields, plus a read-only Progress value. It has no methods.
 */
using System.Collections.Generic;

internal class ImageJob
{
    private static readonly Dictionary<double, int> qualityTable;
    private MainForm mainForm;
    private PhotoItem item;
    private string textA;
    private string textB;
    private double numberA;
    private double numberB;
    private int option1;
    private int option2;
    private int option3;
    private int option4;
    private int option5;
    private bool flagA;
    private bool flagB;

    internal int Progress { get; }
}
