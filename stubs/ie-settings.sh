#!/bin/sh
# Stand-in for the host: the IE settings key that every Windows has,
# HKCU\Software\Microsoft\Windows\CurrentVersion\Internet Settings.
# Mono's registry (~/.mono/registry) lacks it; this lays it down as a fresh
# Windows has it (ProxyEnable 0, no ProxyServer), only where it is missing.
key="$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/internet settings"
[ -f "$key/values.xml" ] && exit 0
mkdir -p "$key"
printf '<values>\n<value name="ProxyEnable"\ntype="int">0</value>\n</values>\n' > "$key/values.xml"
