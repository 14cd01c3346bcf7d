/*
 * Holds shader names as compile-time constants; the depth and interleaved names are equal strings.
 */
using UnityEngine;

namespace VLights
{
    public static class VLightShaderUtil
    {
        public const string POST_SHADER_NAME = "Hidden/V-Light/Post";

        public const string DEPTH_SHADER_NAME = "V-Light/Volumetric Light Depth";
        
        public const string INTERLEAVED_SHADER_NAME = "V-Light/Volumetric Light Depth";
    }
}
