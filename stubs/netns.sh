#!/bin/bash
# Isolated network for IxsaNor's forms and the gateway stand-in (not part of the program): runs the
# given command inside a new network namespace with loopback up, a veth pair, 10.10.0.1/24 on veth0
# and a default route on it, so the forms' broadcasts to 255.255.255.255 never leave this machine.
# Usage: stubs/netns.sh <command> [args...]
exec unshare -n bash -c '
ip link set lo up
ip link add veth0 type veth peer name veth1
ip addr add 10.10.0.1/24 dev veth0
ip link set veth0 up
ip link set veth1 up
ip route add default dev veth0
exec "$@"' netns "$@"
