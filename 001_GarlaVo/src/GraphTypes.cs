/*
 * Shared data shapes for the chart: per-device and per-channel extremes and averages, the pen
 * smoothing setting, cursor and axis-limit modes, and saved control positions and fonts.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarlaVo
{
    /// <summary>
    /// 各デバイス・チャンネルの最小、最大、平均値
    /// </summary>
    public struct MaxMinDataType
    {
        /// <summary>
        /// These arrays are null until the user allocates them, so a default MaxMinDataType holds
        /// no storage.
        /// </summary>
        public double[,] minValue;
        public double[,] maxValue;
        public double[,] averagevalue;
        public double[,] averageSum;
        public int[,] averageCount;
        public bool[,] valueAxist;
    }

    /// <summary>
    /// チャートの描画パラメータ
    /// </summary>
    public class GrapParaType
    {
        public PenUseType chartPen;
    }

    /// <summary>
    /// 線の描画方法
    /// </summary>
    public struct PenUseType
    {
        public SmoothingMode SmoothingMode;
    }

    /// <summary>
    /// カーソルの表示状態
    /// </summary>
    public enum CursorDispMode
    {
        Val_0,
        MouseMove,
        Val_2,
        Val_3
    }

    /// <summary>
    /// 軸の上下限の取り方 Custom:全体の上下限 FollowChanel:チャンネルの上下限 FollowAxis:行ごとの軸の上下限
    /// </summary>
    public enum LimitMode
    {
        Custom,
        FollowChanel,
        FollowAxis
    }

    /// <summary>
    /// コントロールの表示位置とフォント（名前で照合する）
    /// </summary>
    [Serializable]
    public class ControlPositionType
    {
        public int Left;
        public int Top;
        public int Width;
        public int Height;
        public float FontSize;
        public string FontName;
        public FontStyle FontStyle;
        /// <summary>
        /// This is the key that ties a stored position back to its control, so it must match the
        /// control's Name exactly.
        /// </summary>
        public string Name;
    }
}
