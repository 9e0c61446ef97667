namespace MD.OptionsModular { public interface IBaseOptionStructure { } }
