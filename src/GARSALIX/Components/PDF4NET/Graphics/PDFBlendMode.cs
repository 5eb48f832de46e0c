namespace GARSALIX.Components.PDF4NET.Graphics
{
    /// <summary>
    /// Specifies the blending of Source and Backdrop colors, where Source color is the
    /// object being drawn and the Backdrop color is the existing background.
    /// </summary>
    public enum PDFBlendMode
    {
        /// <summary>
        /// None
        /// </summary>
        None = -1,
        /// <summary>
        /// The Normal blend mode, true value.
        /// </summary>
        Normal = 0,
        /// <summary>
        /// The Multiply blend mode.
        /// <para>Multiplies the backdrop and source color values.</para>
        /// <para>The result color is always at least as dark as either of the two constituent
        /// colors.Multiplying any color with black produces black; multiplying with white
        /// leaves the original color unchanged.</para>
        /// <para>Painting successive overlapping objects with a color other than black or white
        /// produces progressively darker colors.</para>
        /// </summary>
        Multiply = 1,
        /// <summary>
        /// The Screen blend mode.
        /// <para>Multiplies the complements of the backdrop and source color values, then complements
        /// the result.</para>
        /// <para>The result color is always at least as light as either of the two constituent
        /// colors.Screening any color with white produces white; screening with black leaves
        /// the original color unchanged.</para>
        /// <para>The effect is similar to projecting multiple photographic slides simultaneously
        /// onto the same screen.</para>
        /// </summary>
        Screen = 2,
        /// <summary>
        /// The Overlay blend mode.
        /// <para>Multiplies or screens the colors, depending on the backdrop color value.</para>
        /// <para>Source colors overlay the backdrop while preserving its highlights and shadows.
        /// The backdrop color is not replaced but is mixed with the source color to reflect
        /// the lightness or darkness of the backdrop.</para>
        /// </summary>
        Overlay = 3,
        /// <summary>
        /// The Darken blend mode.
        /// <para>Selects the darker of the backdrop and source colors.</para>
        /// <para>The backdrop is replaced with the source where the source is darker; otherwise,
        /// it is left unchanged.</para>
        /// </summary>
        Darken = 4,
        /// <summary>
        /// The Lighten blend mode.
        /// <para>Selects the lighter of the backdrop and source colors.</para>
        /// <para>The backdrop is replaced with the source where the source is lighter; otherwise,
        /// it is left unchanged.</para>
        /// </summary>
        Lighten = 5,
        /// <summary>
        /// The Color Dodge blend mode.
        /// <para>Brightens the backdrop color to reflect the source color.</para>
        /// <para>Painting with black produces no changes.</para>
        /// </summary>
        ColorDodge = 6,
        /// <summary>
        /// The Color Burn blend mode.
        /// <para>Darkens the backdrop color to reflect the source color.</para>
        /// <para>Painting with white produces no change.</para>
        /// </summary>
        ColorBurn = 7,
        /// <summary>
        /// The Hard Light blend mode.
        /// <para>Multiplies or screens the colors, depending on the source color value.</para>
        /// <para>The effect is similar to shining a harsh spotlight on the backdrop.</para>
        /// </summary>
        HardLight = 8,
        /// <summary>
        /// The Soft Light blend mode.
        /// <para>Darkens or lightens the colors, depending on the source color value.</para>
        /// <para>The effect is similar to shining a diffused spotlight on the backdrop.</para>
        /// </summary>
        SoftLight = 9,
        /// <summary>
        /// The Difference blend mode.
        /// <para>Subtracts the darker of the two constituent colors from the lighter color.</para>
        /// <para>Painting with white inverts the backdrop color;
        /// painting with black produces no change.</para>
        /// </summary>
        Difference = 10,
        /// <summary>
        /// The Exclusion mode.
        /// <para>Produces an effect similar to that of the Difference mode but lower in contrast.</para>
        /// <para>Painting with white inverts the backdrop color; painting with black produces no change.</para>
        /// </summary>
        Exclusion = 11,
        /// <summary>
        /// The Hue blend mode.
        /// <para>Creates a result color with the luminosity and saturation of the backdrop color and the hue of the source color.</para>
        /// </summary>
        Hue = 12,
        /// <summary>
        /// The Saturation blend mode.
        /// <para>Creates a result color with the luminosity and hue of the backdrop color and the saturation of the source color.</para>
        /// <para>Painting in this mode onto a backdrop with zero saturation produces no change.</para>
        /// </summary>
        Saturation = 13,
        /// <summary>
        /// The Color blend mode.
        /// <para>Creates a result color with the luminosity of the backdrop color and the hue and saturation of the source color.</para>
        /// <para>This preserves the gray levels of the backdrop and is useful for coloring monochrome images and for tinting color images.</para>
        /// </summary>
        Color = 14,
        /// <summary>
        /// The Luminosity blend mode.
        /// <para>Creates a result color with the hue and saturation of the backdrop color and the luminosity of the source color.</para>
        /// <para>This produces an inverse effect to that of the Color mode.</para>
        /// </summary>
        Luminosity = 15
    }
}
