// Stand-in for Zenject: a container that fills [Inject] fields, and MonoInstaller.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Zenject {
    public class InjectAttribute : Attribute { }

    public class DiContainer {
        private readonly Dictionary<Type, Func<object>> _bindings = new Dictionary<Type, Func<object>>();

        public DiContainer() { BindInstance(this); }
        public Binder Bind<T>() { return new Binder { Container = this, Contract = typeof(T), Concrete = typeof(T) }; }
        public void BindInstance<T>(T instance) { _bindings[typeof(T)] = () => instance; }
        public T Resolve<T>() { return (T)_bindings[typeof(T)](); }

        public void Inject(object target) {
            for (var type = target.GetType(); type != null; type = type.BaseType) {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                    if (field.IsDefined(typeof(InjectAttribute))) field.SetValue(target, _bindings[field.FieldType]());
                }
            }
        }

        public class Binder {
            internal DiContainer Container;
            internal Type Contract, Concrete;

            public Binder To<TConcrete>() { Concrete = typeof(TConcrete); return this; }

            public void AsSingle() {
                object instance = null;
                Container._bindings[Contract] = () => {
                    // Objects are built through a parameterless constructor and only their fields
                    // are injected. Zenject also fills constructor parameters, properties and
                    // [Inject] methods.
                    if (instance == null) Container.Inject(instance = Activator.CreateInstance(Concrete));
                    return instance;
                };
            }
        }
    }

    public abstract class MonoInstaller : MonoBehaviour {
        [Inject] protected readonly DiContainer Container;
        public abstract void InstallBindings();
    }
}
